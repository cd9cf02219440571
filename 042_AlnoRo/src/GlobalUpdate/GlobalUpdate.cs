/*
 * Provides a SOAP client for bulk domain settings. svcGlobalUpdate sends UpdateAllDomainSettings
 * with an array of name/value pairs, and reads back a status record through GetGlobalUpdateStatus
 * and field descriptors through ListGlobalUpdateFields. Each method packs its arguments for Invoke
 * or BeginInvoke and casts element 0 of the returned array to its result type. Nothing in the
 * client links the three operations or enforces an order among them, so any sequence is left to
 * the caller.
 */
namespace AlnoRo.GlobalUpdate {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="svcGlobalUpdateSoap", Namespace="http://tempuri.org/")]
    public class svcGlobalUpdate : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public svcGlobalUpdate() {
            // Only a starting value: a caller can reassign Url before a call, since each request
            // reads it.
            this.Url = "https://mail.evbedex.com/Services/svcGlobalUpdate.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateAllDomainSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult UpdateAllDomainSettings(string AuthUserName, string AuthPassword, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] DomainSettingFieldStruct[] fields) {
            object[] results = this.Invoke("UpdateAllDomainSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        fields});
            // Invoke throws only on transport errors or SOAP faults. Otherwise Result, ResultCode
            // and Message carry whatever outcome the reply holds, so they must be checked
            // separately.
            return ((GenericResult)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateAllDomainSettings(string AuthUserName, string AuthPassword, DomainSettingFieldStruct[] fields, System.AsyncCallback callback, object asyncState) {
            // Returns at once; the reply is read by passing the same IAsyncResult to
            // EndUpdateAllDomainSettings, which also rethrows any error.
            return this.BeginInvoke("UpdateAllDomainSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        fields}, callback, asyncState);
        }
        
        public GenericResult EndUpdateAllDomainSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGlobalUpdateStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GlobalUpdateStatusResult GetGlobalUpdateStatus(string AuthUserName, string AuthPassword) {
            // The wrapped request element carries only the two credential children.
            object[] results = this.Invoke("GetGlobalUpdateStatus", new object[] {
                        AuthUserName,
                        AuthPassword});
            return ((GlobalUpdateStatusResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetGlobalUpdateStatus(string AuthUserName, string AuthPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGlobalUpdateStatus", new object[] {
                        AuthUserName,
                        AuthPassword}, callback, asyncState);
        }
        
        public GlobalUpdateStatusResult EndGetGlobalUpdateStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GlobalUpdateStatusResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListGlobalUpdateFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GlobalUpdateFieldListResult ListGlobalUpdateFields(string AuthUserName, string AuthPassword) {
            object[] results = this.Invoke("ListGlobalUpdateFields", new object[] {
                        AuthUserName,
                        AuthPassword});
            return ((GlobalUpdateFieldListResult)(results[0]));
        }
        
        public System.IAsyncResult BeginListGlobalUpdateFields(string AuthUserName, string AuthPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListGlobalUpdateFields", new object[] {
                        AuthUserName,
                        AuthPassword}, callback, asyncState);
        }
        
        public GlobalUpdateFieldListResult EndListGlobalUpdateFields(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GlobalUpdateFieldListResult)(results[0]));
        }
    }
    
    /// <summary>
    /// Both members are strings, so a typed value must be turned into text before sending. A null
    /// name or val is left out of the request rather than sent as nil.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DomainSettingFieldStruct {
        
        public string name;
        
        public string val;

        public DomainSettingFieldStruct() {
        }
    }
    
    /// <summary>
    /// Every descriptor member, including type and defaultValue, arrives as a string, so any
    /// parsing falls to the caller.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GlobalUpdateFieldInfoResult {
        
        public string name;
        
        public string description;
        
        public string type;
        
        public string defaultValue;

        public GlobalUpdateFieldInfoResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GlobalUpdateFieldListResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GlobalUpdateFieldInfoResult[] fields;

        public GlobalUpdateFieldListResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GlobalUpdateStatusResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        /// <summary>
        /// isRunning and the two counters fall back to false and 0 when the reply omits them.
        /// </summary>
        public bool isRunning;
        
        public int totalUpdateCount;
        
        public int finishedCount;

        public GlobalUpdateStatusResult() {
        }
    }
    
    /// <summary>
    /// Distinct from the GenericResult types in the other namespaces; values of one cannot be cast
    /// to another.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GenericResult {
        
        public bool Result;

        public int ResultCode;

        public string Message;

        public GenericResult() {
        }
    }
}
