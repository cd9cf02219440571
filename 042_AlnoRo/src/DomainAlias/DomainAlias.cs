/*
 * Provides a SOAP client for alias operations on a domain. svcDomainAliasAdmin derives from
 * SoapHttpClientProtocol, and each method packs its arguments into an object array for Invoke,
 * which serializes the request, posts it to Url and deserializes the reply into the declared
 * return type. Every operation comes in three forms: a blocking call, and a Begin/End pair in
 * which Begin starts the request and End, given the same IAsyncResult, yields the result. Replies
 * are GenericResult or DomainAliasInfoListResult, both declared in this namespace.
 */
namespace AlnoRo.DomainAlias {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these methods, and DesignerCategory("code")
    /// opens the class in code view instead of a designer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="svcDomainAliasAdminSoap", Namespace="http://tempuri.org/")]
    public class svcDomainAliasAdmin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Url is only a starting value: a caller can reassign it before any call, because Invoke
        /// reads it on each request.
        /// </summary>
        public svcDomainAliasAdmin() {
            this.Url = "https://mail.evbedex.com/Services/svcDomainAliasAdmin.asmx";
        }
        
        /// <summary>
        /// The first argument is the SOAPAction header value. Wrapped style nests the parameters
        /// inside an element named after the method and uses the C# parameter names as element
        /// names, so renaming a parameter changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddDomainAliasWithoutMxCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult AddDomainAliasWithoutMxCheck(string AuthUserName, string AuthPassword, string DomainName, string DomainAliasName) {
            // Invoke matches this array to the method's parameters by position, so its order must
            // follow the signature.
            object[] results = this.Invoke("AddDomainAliasWithoutMxCheck", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        DomainAliasName});
            // results holds the return value at index 0, followed by any out parameters; with none
            // here it has one element. A SOAP fault surfaces as a SoapException from Invoke
            // instead of a result.
            return ((GenericResult)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDomainAliasWithoutMxCheck(string AuthUserName, string AuthPassword, string DomainName, string DomainAliasName, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns at once. callback runs when the reply arrives, and asyncState
            // comes back as the IAsyncResult's AsyncState.
            return this.BeginInvoke("AddDomainAliasWithoutMxCheck", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        DomainAliasName}, callback, asyncState);
        }
        
        public GenericResult EndAddDomainAliasWithoutMxCheck(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the request finishes and rethrows any error raised during it,
            // so skipping it hides failures.
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Sends the same four arguments as AddDomainAliasWithoutMxCheck; the two differ only in
        /// operation name and SOAPAction, so any difference in effect is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddDomainAlias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult AddDomainAlias(string AuthUserName, string AuthPassword, string DomainName, string DomainAliasName) {
            object[] results = this.Invoke("AddDomainAlias", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        DomainAliasName});
            return ((GenericResult)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDomainAlias(string AuthUserName, string AuthPassword, string DomainName, string DomainAliasName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDomainAlias", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        DomainAliasName}, callback, asyncState);
        }
        
        public GenericResult EndAddDomainAlias(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDomainAlias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult DeleteDomainAlias(string AuthUserName, string AuthPassword, string DomainName, string DomainAliasName) {
            object[] results = this.Invoke("DeleteDomainAlias", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        DomainAliasName});
            return ((GenericResult)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteDomainAlias(string AuthUserName, string AuthPassword, string DomainName, string DomainAliasName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDomainAlias", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        DomainAliasName}, callback, asyncState);
        }
        
        public GenericResult EndDeleteDomainAlias(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAliases", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DomainAliasInfoListResult GetAliases(string AuthUserName, string AuthPassword, string DomainName) {
            object[] results = this.Invoke("GetAliases", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName});
            // DomainAliasNames in the cast result stays null when the reply carries no such
            // element.
            return ((DomainAliasInfoListResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAliases(string AuthUserName, string AuthPassword, string DomainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAliases", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName}, callback, asyncState);
        }
        
        public DomainAliasInfoListResult EndGetAliases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DomainAliasInfoListResult)(results[0]));
        }
    }
    
    /// <summary>
    /// This GenericResult is a separate type from the same-named classes in other namespaces, so
    /// values cannot be cast between them despite matching fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GenericResult {
        
        public bool Result;

        public int ResultCode;

        public string Message;

        public GenericResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DomainAliasInfoListResult {
        
        public bool Result;
        
        public int ResultCode;

        public string Message;
        
        public string[] DomainAliasNames;

        public DomainAliasInfoListResult() {
        }
    }
}
