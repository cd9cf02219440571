/*
 * Wraps a remote SOAP web service so that callers can reach four operations as ordinary C#
 * methods: GetLicenseInfo, GetProductInfo, SetLicenseKey and ActivateLicenseKey. Each operation
 * has a blocking method and a Begin/End pair, and all three hand the operation name and an
 * argument array to the base protocol class. The base class serializes the arguments into a
 * document/literal wrapped SOAP request to the Url set in the constructor. It then deserializes
 * the reply into one of the three result classes at the end.
 */
namespace AlnoRo.ProductInfo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Every operation takes the service user name and password as its first two arguments, so each
    /// request carries its own credentials and the proxy keeps no login state between calls.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="svcProductInfoSoap", Namespace="http://tempuri.org/")]
    public class svcProductInfo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only sets a default endpoint, and callers may assign Url again before any call to point
        /// the proxy at another server.
        /// </summary>
        public svcProductInfo() {
            this.Url = "http://licensing.example/Services/svcProductInfo.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLicenseInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LicenseInfoResult GetLicenseInfo(string AuthUserName, string AuthPassword) {
            // Invoke finds the SOAP metadata by looking up a method of this class by the given
            // name, so the string must match the method's own name. The array order must also
            // match its parameter list.
            object[] results = this.Invoke("GetLicenseInfo", new object[] {
                        AuthUserName,
                        AuthPassword});
            // The wrapped response gives the operation's return value as the first element, which
            // is cast here to the declared result type.
            return ((LicenseInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Passes the synchronous method's name, so the async call reuses that method's SOAP
        /// attribute, and renaming GetLicenseInfo would break this call too.
        /// </summary>
        public System.IAsyncResult BeginGetLicenseInfo(string AuthUserName, string AuthPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicenseInfo", new object[] {
                        AuthUserName,
                        AuthPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetLicenseInfo and blocks until the call
        /// completes. A SOAP fault or transport error from the call is thrown here and not by
        /// Begin.
        /// </summary>
        public LicenseInfoResult EndGetLicenseInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseInfoResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductInfoResult GetProductInfo(string AuthUserName, string AuthPassword) {
            object[] results = this.Invoke("GetProductInfo", new object[] {
                        AuthUserName,
                        AuthPassword});
            return ((ProductInfoResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetProductInfo(string AuthUserName, string AuthPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductInfo", new object[] {
                        AuthUserName,
                        AuthPassword}, callback, asyncState);
        }
        
        public ProductInfoResult EndGetProductInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfoResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetLicenseKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult SetLicenseKey(string AuthUserName, string AuthPassword, string Key) {
            // Sends three values, with the key after the two credentials, in the same order as the
            // parameters so the serializer places each in its matching request element.
            object[] results = this.Invoke("SetLicenseKey", new object[] {
                        AuthUserName,
                        AuthPassword,
                        Key});
            return ((GenericResult)(results[0]));
        }
        
        public System.IAsyncResult BeginSetLicenseKey(string AuthUserName, string AuthPassword, string Key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetLicenseKey", new object[] {
                        AuthUserName,
                        AuthPassword,
                        Key}, callback, asyncState);
        }
        
        public GenericResult EndSetLicenseKey(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActivateLicenseKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult ActivateLicenseKey(string AuthUserName, string AuthPassword, string AccountEmailAddress, string AccountPassword) {
            // Sends four values, so the account email and password travel in the same request as
            // the service credentials.
            object[] results = this.Invoke("ActivateLicenseKey", new object[] {
                        AuthUserName,
                        AuthPassword,
                        AccountEmailAddress,
                        AccountPassword});
            return ((GenericResult)(results[0]));
        }
        
        public System.IAsyncResult BeginActivateLicenseKey(string AuthUserName, string AuthPassword, string AccountEmailAddress, string AccountPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActivateLicenseKey", new object[] {
                        AuthUserName,
                        AuthPassword,
                        AccountEmailAddress,
                        AccountPassword}, callback, asyncState);
        }
        
        public GenericResult EndActivateLicenseKey(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
    }
    
    /// <summary>
    /// XmlSerializer fills these public fields from the response elements of the same names, so
    /// renaming a field changes which element it reads.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LicenseInfoResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        public string LicenseKey;
    }
    
    /// <summary>
    /// Shares the Result, ResultCode and Message fields with the other two result classes by
    /// repetition and not by inheritance, so code that reads these fields must handle each type
    /// separately.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GenericResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProductInfoResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        public string ProductName;
        
        public string ProductVersion;
    }
}
