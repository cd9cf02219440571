/*
 * Provides a SOAP client with one operation, DeleteAllLists. It sends credentials and a domain
 * name through SoapHttpClientProtocol.Invoke and returns the reply as this namespace's own
 * GenericResult, and a Begin/End pair offers the same call asynchronously.
 */
namespace AlnoRo.List {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="svcMailListAdminSoap", Namespace="http://tempuri.org/")]
    public class svcMailListAdmin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public svcMailListAdmin() {
            this.Url = "https://mail.evbedex.com/Services/svcMailListAdmin.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAllLists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult DeleteAllLists(string AuthUserName, string AuthPassword, string DomainName) {
            object[] results = this.Invoke("DeleteAllLists", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName});
            // A SoapException from Invoke signals a fault. Otherwise Result, ResultCode and
            // Message hold the reply's outcome, defaulting to false, 0 and null when elements are
            // missing.
            return ((GenericResult)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteAllLists(string AuthUserName, string AuthPassword, string DomainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAllLists", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName}, callback, asyncState);
        }
        
        public GenericResult EndDeleteAllLists(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginDeleteAllLists; it blocks until
            // completion and rethrows any error from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GenericResult {
        
        public bool Result;

        public int ResultCode;

        public string Message;

        public GenericResult() {
        }
    }
}
