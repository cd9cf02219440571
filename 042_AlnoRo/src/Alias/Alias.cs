/*
 * A client proxy for alias administration. Each svcAliasAdmin method packs the admin credentials,
 * the domain and the alias arguments into an object array. It sends that array as a SOAP document
 * call through the inherited Invoke and casts the first returned object to its result class. The
 * result classes are plain public fields that XmlSerializer fills from the response. Each carries
 * Result, ResultCode and Message, and the read calls add AliasInfo data. The endpoint comes from
 * Constants.URL when the proxy is built, and the Url property can be reassigned before any call to
 * reach another server.
 */
namespace AlnoRo.Alias {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    /// <summary>
    /// SOAP client proxy for the alias administration service. Distribution lists and catch-alls
    /// are aliases too: a name in a domain with the addresses it delivers to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="svcAliasAdminSoap", Namespace="http://tempuri.org/")]
    public class svcAliasAdmin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Constants.URL has no trailing slash, so appending a path that starts with '/' gives one
        /// separator. With the default setting this is port 8088 on localhost with the path
        /// /Services/svcAliasAdmin.asmx.
        /// </summary>
        public svcAliasAdmin() {
            this.Url = Constants.URL + "/Services/svcAliasAdmin.asmx";
        }
        
        /// <summary>
        /// Invoke finds the calling method by the name string it is given and reads this attribute
        /// for the SOAP action and the wrapper element names. The string passed to Invoke, the
        /// method name and this attribute must therefore stay in step.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddAlias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult AddAlias(string AuthUserName, string AuthPassword, string DomainName, string AliasName, string[] Addresses) {
            // The array order must match this method's parameter order, because Invoke serializes
            // each value against the parameter in the same position.
            object[] results = this.Invoke("AddAlias", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        AliasName,
                        Addresses});
            // With the wrapped parameter style the reply holds one value, the return value, at
            // index 0. A refusal reported as Result false arrives here as a normal object, while a
            // SOAP fault is thrown by Invoke and never reaches this cast.
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Addresses replaces the alias's whole address list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateAlias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult UpdateAlias(string AuthUserName, string AuthPassword, string DomainName, string AliasName, string[] Addresses) {
            // Because the list is replaced, adding or removing one address means sending the full
            // new array, typically built from the Addresses read through GetAlias.
            object[] results = this.Invoke("UpdateAlias", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        AliasName,
                        Addresses});
            return ((GenericResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAlias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AliasInfoResult GetAlias(string AuthUserName, string AuthPassword, string DomainName, string AliasName) {
            object[] results = this.Invoke("GetAlias", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        AliasName});
            // The serializer leaves AliasInfo null when the response has no such element, so
            // callers must check it before reading Name or Addresses.
            return ((AliasInfoResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAlias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult DeleteAlias(string AuthUserName, string AuthPassword, string DomainName, string AliasName) {
            object[] results = this.Invoke("DeleteAlias", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        AliasName});
            return ((GenericResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAliases", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AliasInfoListResult GetAliases(string AuthUserName, string AuthPassword, string DomainName) {
            object[] results = this.Invoke("GetAliases", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName});
            return ((AliasInfoListResult)(results[0]));
        }
    }
    
    /// <summary>
    /// Outcome of the calls that return no data. Result tells whether the call succeeded, and
    /// ResultCode and Message carry the server's code and text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GenericResult {
        
        public bool Result;

        public int ResultCode;

        public string Message;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AliasInfo {
        
        public string Name;
        
        /// <summary>
        /// Serialized as a wrapper element holding one string element per address. A missing
        /// wrapper deserializes to null, an empty one to an empty array.
        /// </summary>
        public string[] Addresses;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AliasInfoResult {
        
        public bool Result;

        public int ResultCode;

        public string Message;
        
        public AliasInfo AliasInfo;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AliasInfoListResult {
        
        public bool Result;

        public int ResultCode;

        public string Message;
        
        /// <summary>
        /// IsNullable=false means a null entry is written as no element at all. On reading, each
        /// AliasInfo child becomes one array item, and an absent AliasInfos element leaves the
        /// field null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AliasInfo[] AliasInfos;
    }
}
