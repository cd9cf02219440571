/*
 * Calls a remote SOAP web service that administers mail domains. It can create, rename, update,
 * reload, enable, disable and delete domains, read and write their settings and defaults, read
 * statistics and the primary administrator, and manage forwarding blocks. The single class gets
 * its HTTP transport, XML serialization and fault handling from SoapHttpClientProtocol. Each
 * operation here only packs its arguments into an object array and passes it, with the operation's
 * name, to Invoke, BeginInvoke or EndInvoke. Every operation sends AuthUserName and AuthPassword
 * as its first two body parameters, so nothing is kept between calls apart from inherited settings
 * such as Url. Each operation comes as a blocking call, a Begin call that returns an IAsyncResult,
 * and an End call that turns that IAsyncResult into the typed result.
 */
namespace AlnoRo.Domain {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The debugger attribute makes the debugger step over these methods instead of into them, and
    /// the designer category keeps the class opening as code rather than in a visual designer. The
    /// binding attribute gives the binding name and XML namespace that the method attributes below
    /// belong to; each method repeats the same namespace for its request and response elements.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="svcDomainAdminSoap", Namespace="http://tempuri.org/")]
    public class svcDomainAdmin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only the endpoint is set here. Timeout, credentials, proxy and the other transport
        /// settings keep the base class defaults unless the caller changes them on the instance
        /// before calling an operation.
        /// </summary>
        public svcDomainAdmin() {
            // Each call reads Url when it is made, so assigning another address to an instance
            // after construction redirects all later calls made through that instance.
            this.Url = "http://mail.mailhost.example/Services/svcDomainAdmin.asmx";
        }

        /// <summary>
        /// Creates a domain in one request, passing its storage path, primary administrator
        /// account, server IP and ports, quota limits and menu flags. The SOAP action, the Literal
        /// use and the Wrapped style in the attribute set the message shape: the arguments become
        /// child elements of one element named after the operation, each named after its parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult AddDomain(string AuthUserName, string AuthPassword, string DomainName, string Path, string PrimaryDomainAdminUserName, string PrimaryDomainAdminPassword, string PrimaryDomainAdminFirstName, string PrimaryDomainAdminLastName, string IP, int ImapPort, int PopPort, int SmtpPort, int MaxAliases, int MaxDomainSizeInMB, int MaxDomainUsers, int MaxMailboxSizeInMB, int MaxMessageSize, int MaxRecipients, int MaxDomainAliases, int MaxLists, bool ShowDomainAliasMenu, bool ShowContentFilteringMenu, bool ShowSpamMenu, bool ShowStatsMenu, bool RequireSmtpAuthentication, bool ShowListMenu, string ListCommandAddress) {
            // Invoke finds this method's SOAP attribute and parameter list by the name passed in,
            // so the string must stay equal to the method name. The array must list the values in
            // the same order and types as the parameters; here 27 values map one to one onto 27
            // parameters. Each int and bool is boxed and always written, so 0 and false travel as
            // values and cannot be left out.
            object[] results = this.Invoke("AddDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        Path,
                        PrimaryDomainAdminUserName,
                        PrimaryDomainAdminPassword,
                        PrimaryDomainAdminFirstName,
                        PrimaryDomainAdminLastName,
                        IP,
                        ImapPort,
                        PopPort,
                        SmtpPort,
                        MaxAliases,
                        MaxDomainSizeInMB,
                        MaxDomainUsers,
                        MaxMailboxSizeInMB,
                        MaxMessageSize,
                        MaxRecipients,
                        MaxDomainAliases,
                        MaxLists,
                        ShowDomainAliasMenu,
                        ShowContentFilteringMenu,
                        ShowSpamMenu,
                        ShowStatsMenu,
                        RequireSmtpAuthentication,
                        ShowListMenu,
                        ListCommandAddress});
            // The response is deserialized to the declared return type, so element 0 holds the
            // GenericResult. A SOAP fault makes Invoke throw a SoapException before this line, so
            // reaching it only means a response without a fault was read.
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the same AddDomain request without blocking and returns at once; callback, if
        /// given, runs when the request completes, and asyncState comes back through the
        /// IAsyncResult. BeginInvoke takes its message description from the blocking AddDomain, so
        /// this parameter list must stay in the same order, and this method needs no SOAP attribute
        /// of its own.
        /// </summary>
        public System.IAsyncResult BeginAddDomain(string AuthUserName, string AuthPassword, string DomainName, string Path, string PrimaryDomainAdminUserName, string PrimaryDomainAdminPassword, string PrimaryDomainAdminFirstName, string PrimaryDomainAdminLastName, string IP, int ImapPort, int PopPort, int SmtpPort, int MaxAliases, int MaxDomainSizeInMB, int MaxDomainUsers, int MaxMailboxSizeInMB, int MaxMessageSize, int MaxRecipients, int MaxDomainAliases, int MaxLists, bool ShowDomainAliasMenu, bool ShowContentFilteringMenu, bool ShowSpamMenu, bool ShowStatsMenu, bool RequireSmtpAuthentication, bool ShowListMenu, string ListCommandAddress, System.AsyncCallback callback, object asyncState) {
            // The name passed is the blocking method's name, not this method's. The callback and
            // state go outside the argument array and are not sent to the server.
            return this.BeginInvoke("AddDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        Path,
                        PrimaryDomainAdminUserName,
                        PrimaryDomainAdminPassword,
                        PrimaryDomainAdminFirstName,
                        PrimaryDomainAdminLastName,
                        IP,
                        ImapPort,
                        PopPort,
                        SmtpPort,
                        MaxAliases,
                        MaxDomainSizeInMB,
                        MaxDomainUsers,
                        MaxMailboxSizeInMB,
                        MaxMessageSize,
                        MaxRecipients,
                        MaxDomainAliases,
                        MaxLists,
                        ShowDomainAliasMenu,
                        ShowContentFilteringMenu,
                        ShowSpamMenu,
                        ShowStatsMenu,
                        RequireSmtpAuthentication,
                        ShowListMenu,
                        ListCommandAddress}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a request begun by BeginAddDomain and must be given the IAsyncResult that call
        /// returned. It blocks until the response is in, and any fault or transport error the
        /// request met is thrown here rather than from the Begin call.
        /// </summary>
        public GenericResult EndAddDomain(System.IAsyncResult asyncResult) {
            // EndInvoke yields the same results array that Invoke would, so element 0 is again the
            // return value.
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Moves a domain, identified by its old name, to a new name and a new storage path in one
        /// request; it differs from RenameDomain only by also carrying the path.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDomainNameAndPath", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult UpdateDomainNameAndPath(string AuthUserName, string AuthPassword, string OldDomainName, string NewDomainName, string NewDomainPath) {
            // Five values in parameter order: the two credentials, then old name, new name and new
            // path. Swapping OldDomainName and NewDomainName here would still compile but would
            // send each under the other's element name, because element names come from the
            // parameters by position.
            object[] results = this.Invoke("UpdateDomainNameAndPath", new object[] {
                        AuthUserName,
                        AuthPassword,
                        OldDomainName,
                        NewDomainName,
                        NewDomainPath});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of UpdateDomainNameAndPath. Pair each call with exactly one
        /// EndUpdateDomainNameAndPath call to get the result and any error.
        /// </summary>
        public System.IAsyncResult BeginUpdateDomainNameAndPath(string AuthUserName, string AuthPassword, string OldDomainName, string NewDomainName, string NewDomainPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDomainNameAndPath", new object[] {
                        AuthUserName,
                        AuthPassword,
                        OldDomainName,
                        NewDomainName,
                        NewDomainPath}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request started by BeginUpdateDomainNameAndPath, using the IAsyncResult
        /// that call returned; errors met while the request was in flight surface here.
        /// </summary>
        public GenericResult EndUpdateDomainNameAndPath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Changes a domain's name from OldDomainName to NewDomainName, with no path argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RenameDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult RenameDomain(string AuthUserName, string AuthPassword, string OldDomainName, string NewDomainName) {
            // Four values in parameter order; this is the UpdateDomainNameAndPath array minus the
            // new path.
            object[] results = this.Invoke("RenameDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        OldDomainName,
                        NewDomainName});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Starts RenameDomain without blocking; its GenericResult is only available through
        /// EndRenameDomain.
        /// </summary>
        public System.IAsyncResult BeginRenameDomain(string AuthUserName, string AuthPassword, string OldDomainName, string NewDomainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenameDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        OldDomainName,
                        NewDomainName}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginRenameDomain and returns its GenericResult, blocking
        /// until the response has arrived.
        /// </summary>
        public GenericResult EndRenameDomain(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Asks the server to reload one domain by name; no settings travel with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReloadDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult ReloadDomain(string AuthUserName, string AuthPassword, string DomainName) {
            // Three values: the two credentials and the domain name.
            object[] results = this.Invoke("ReloadDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of ReloadDomain, with the same three leading arguments plus callback
        /// and state.
        /// </summary>
        public System.IAsyncResult BeginReloadDomain(string AuthUserName, string AuthPassword, string DomainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReloadDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginReloadDomain request and returns its GenericResult.
        /// </summary>
        public GenericResult EndReloadDomain(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Writes ports, server IP, limits and menu flags for an existing domain. The list is
        /// AddDomain's minus Path and the four primary administrator fields, with IP renamed
        /// ServerIP. No parameter is optional, so a caller who wants to change one limit still has
        /// to pass a value for every other field.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult UpdateDomain(string AuthUserName, string AuthPassword, string DomainName, string ServerIP, int ImapPort, int PopPort, int SmtpPort, int MaxAliases, int MaxDomainSizeInMB, int MaxDomainUsers, int MaxMailboxSizeInMB, int MaxMessageSize, int MaxRecipients, int MaxDomainAliases, int MaxLists, bool ShowDomainAliasMenu, bool ShowContentFilteringMenu, bool ShowSpamMenu, bool ShowStatsMenu, bool RequireSmtpAuthentication, bool ShowListMenu, string ListCommandAddress) {
            // 22 values in parameter order. An error here between two ints, such as ImapPort and
            // PopPort, compiles without complaint but sends each number under the other's element
            // name.
            object[] results = this.Invoke("UpdateDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        ServerIP,
                        ImapPort,
                        PopPort,
                        SmtpPort,
                        MaxAliases,
                        MaxDomainSizeInMB,
                        MaxDomainUsers,
                        MaxMailboxSizeInMB,
                        MaxMessageSize,
                        MaxRecipients,
                        MaxDomainAliases,
                        MaxLists,
                        ShowDomainAliasMenu,
                        ShowContentFilteringMenu,
                        ShowSpamMenu,
                        ShowStatsMenu,
                        RequireSmtpAuthentication,
                        ShowListMenu,
                        ListCommandAddress});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of UpdateDomain; its argument list must stay in step with the blocking
        /// method's, because the message description is taken from it.
        /// </summary>
        public System.IAsyncResult BeginUpdateDomain(string AuthUserName, string AuthPassword, string DomainName, string ServerIP, int ImapPort, int PopPort, int SmtpPort, int MaxAliases, int MaxDomainSizeInMB, int MaxDomainUsers, int MaxMailboxSizeInMB, int MaxMessageSize, int MaxRecipients, int MaxDomainAliases, int MaxLists, bool ShowDomainAliasMenu, bool ShowContentFilteringMenu, bool ShowSpamMenu, bool ShowStatsMenu, bool RequireSmtpAuthentication, bool ShowListMenu, string ListCommandAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        ServerIP,
                        ImapPort,
                        PopPort,
                        SmtpPort,
                        MaxAliases,
                        MaxDomainSizeInMB,
                        MaxDomainUsers,
                        MaxMailboxSizeInMB,
                        MaxMessageSize,
                        MaxRecipients,
                        MaxDomainAliases,
                        MaxLists,
                        ShowDomainAliasMenu,
                        ShowContentFilteringMenu,
                        ShowSpamMenu,
                        ShowStatsMenu,
                        RequireSmtpAuthentication,
                        ShowListMenu,
                        ListCommandAddress}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginUpdateDomain request; a fault from the update is thrown here.
        /// </summary>
        public GenericResult EndUpdateDomain(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Requests defaults for the setting names in requestedSettings, with no domain name in the
        /// request, and returns a SettingsRequestResult. GetDomainDefaults, by contrast, takes no
        /// list and returns a DomainSettingsResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRequestedDomainDefaults", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SettingsRequestResult GetRequestedDomainDefaults(string AuthUserName, string AuthPassword, string[] requestedSettings) {
            // The string array is one element of the object array, not spread into it, so the
            // argument count stays three whatever the array's length.
            object[] results = this.Invoke("GetRequestedDomainDefaults", new object[] {
                        AuthUserName,
                        AuthPassword,
                        requestedSettings});
            return ((SettingsRequestResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetRequestedDomainDefaults.
        /// </summary>
        public System.IAsyncResult BeginGetRequestedDomainDefaults(string AuthUserName, string AuthPassword, string[] requestedSettings, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRequestedDomainDefaults", new object[] {
                        AuthUserName,
                        AuthPassword,
                        requestedSettings}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetRequestedDomainDefaults request and returns its
        /// SettingsRequestResult.
        /// </summary>
        public SettingsRequestResult EndGetRequestedDomainDefaults(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SettingsRequestResult)(results[0]));
        }
        
        /// <summary>
        /// Same request shape as GetRequestedDomainDefaults but for one domain, so DomainName sits
        /// between the credentials and the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRequestedDomainSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SettingsRequestResult GetRequestedDomainSettings(string AuthUserName, string AuthPassword, string DomainName, string[] requestedSettings) {
            // Four values; requestedSettings is passed as given, with no checking or copying here.
            object[] results = this.Invoke("GetRequestedDomainSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        requestedSettings});
            return ((SettingsRequestResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetRequestedDomainSettings.
        /// </summary>
        public System.IAsyncResult BeginGetRequestedDomainSettings(string AuthUserName, string AuthPassword, string DomainName, string[] requestedSettings, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRequestedDomainSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        requestedSettings}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetRequestedDomainSettings request and returns its
        /// SettingsRequestResult.
        /// </summary>
        public SettingsRequestResult EndGetRequestedDomainSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SettingsRequestResult)(results[0]));
        }
        
        /// <summary>
        /// Writes settings for one domain from the newSettings strings. They are sent as given,
        /// with no parsing or checks on this side, so any format the server expects is the caller's
        /// duty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetRequestedDomainSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult SetRequestedDomainSettings(string AuthUserName, string AuthPassword, string DomainName, string[] newSettings) {
            // Four values in parameter order, with the array travelling as one argument.
            object[] results = this.Invoke("SetRequestedDomainSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        newSettings});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of SetRequestedDomainSettings.
        /// </summary>
        public System.IAsyncResult BeginSetRequestedDomainSettings(string AuthUserName, string AuthPassword, string DomainName, string[] newSettings, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetRequestedDomainSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        newSettings}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginSetRequestedDomainSettings request and returns its GenericResult.
        /// </summary>
        public GenericResult EndSetRequestedDomainSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Deletes a domain by name. DeleteFiles is a plain bool, so it is always written to the
        /// message as true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult DeleteDomain(string AuthUserName, string AuthPassword, string DomainName, bool DeleteFiles) {
            // Four values; DeleteFiles is boxed like the other value-type arguments.
            object[] results = this.Invoke("DeleteDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        DeleteFiles});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of DeleteDomain.
        /// </summary>
        public System.IAsyncResult BeginDeleteDomain(string AuthUserName, string AuthPassword, string DomainName, bool DeleteFiles, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        DeleteFiles}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginDeleteDomain request; faults from the delete surface here.
        /// </summary>
        public GenericResult EndDeleteDomain(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Lists domains with nothing sent beyond the credentials, returning a DomainListResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllDomains", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DomainListResult GetAllDomains(string AuthUserName, string AuthPassword) {
            // Only the two credentials go into the array.
            object[] results = this.Invoke("GetAllDomains", new object[] {
                        AuthUserName,
                        AuthPassword});
            return ((DomainListResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetAllDomains.
        /// </summary>
        public System.IAsyncResult BeginGetAllDomains(string AuthUserName, string AuthPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllDomains", new object[] {
                        AuthUserName,
                        AuthPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetAllDomains request and returns its DomainListResult.
        /// </summary>
        public DomainListResult EndGetAllDomains(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DomainListResult)(results[0]));
        }
        
        /// <summary>
        /// Reads statistics for one domain between StartDate and EndDate. The serializer writes
        /// both as XML dateTime values, so their DateTimeKind decides whether a time-zone offset
        /// appears in the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDomainStatistics", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatInfoResult GetDomainStatistics(string AuthUserName, string AuthPassword, string DomainName, System.DateTime StartDate, System.DateTime EndDate) {
            // Five values in parameter order; nothing here checks that StartDate is not after
            // EndDate.
            object[] results = this.Invoke("GetDomainStatistics", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        StartDate,
                        EndDate});
            return ((StatInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetDomainStatistics with the same date range arguments.
        /// </summary>
        public System.IAsyncResult BeginGetDomainStatistics(string AuthUserName, string AuthPassword, string DomainName, System.DateTime StartDate, System.DateTime EndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDomainStatistics", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        StartDate,
                        EndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetDomainStatistics request and returns its StatInfoResult.
        /// </summary>
        public StatInfoResult EndGetDomainStatistics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StatInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Same date range as GetDomainStatistics but without a domain name, returning an
        /// AllDomainStatResult instead of a StatInfoResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllDomainStatistics", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AllDomainStatResult GetAllDomainStatistics(string AuthUserName, string AuthPassword, System.DateTime StartDate, System.DateTime EndDate) {
            // Four values: credentials, then start and end dates.
            object[] results = this.Invoke("GetAllDomainStatistics", new object[] {
                        AuthUserName,
                        AuthPassword,
                        StartDate,
                        EndDate});
            return ((AllDomainStatResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetAllDomainStatistics.
        /// </summary>
        public System.IAsyncResult BeginGetAllDomainStatistics(string AuthUserName, string AuthPassword, System.DateTime StartDate, System.DateTime EndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllDomainStatistics", new object[] {
                        AuthUserName,
                        AuthPassword,
                        StartDate,
                        EndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetAllDomainStatistics request and returns its AllDomainStatResult.
        /// </summary>
        public AllDomainStatResult EndGetAllDomainStatistics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AllDomainStatResult)(results[0]));
        }
        
        /// <summary>
        /// Reads the primary administrator of one domain, returning a PrimaryDomainAdminResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPrimaryDomainAdmin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrimaryDomainAdminResult GetPrimaryDomainAdmin(string AuthUserName, string AuthPassword, string DomainName) {
            // Three values: credentials and the domain name.
            object[] results = this.Invoke("GetPrimaryDomainAdmin", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName});
            return ((PrimaryDomainAdminResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetPrimaryDomainAdmin.
        /// </summary>
        public System.IAsyncResult BeginGetPrimaryDomainAdmin(string AuthUserName, string AuthPassword, string DomainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPrimaryDomainAdmin", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetPrimaryDomainAdmin request and returns its PrimaryDomainAdminResult.
        /// </summary>
        public PrimaryDomainAdminResult EndGetPrimaryDomainAdmin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PrimaryDomainAdminResult)(results[0]));
        }
        
        /// <summary>
        /// Names AdminUserName as the primary administrator of DomainName; AdminUserName is the
        /// only argument besides the credentials and the domain.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetPrimaryDomainAdmin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult SetPrimaryDomainAdmin(string AuthUserName, string AuthPassword, string DomainName, string AdminUserName) {
            // Four values in parameter order; the domain comes before the administrator name.
            object[] results = this.Invoke("SetPrimaryDomainAdmin", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        AdminUserName});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of SetPrimaryDomainAdmin.
        /// </summary>
        public System.IAsyncResult BeginSetPrimaryDomainAdmin(string AuthUserName, string AuthPassword, string DomainName, string AdminUserName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPrimaryDomainAdmin", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName,
                        AdminUserName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginSetPrimaryDomainAdmin request and returns its GenericResult.
        /// </summary>
        public GenericResult EndSetPrimaryDomainAdmin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Reads the defaults as a whole DomainSettingsResult, the same type GetDomainSettings
        /// returns for one domain, so code that handles one can handle the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDomainDefaults", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DomainSettingsResult GetDomainDefaults(string AuthUserName, string AuthPassword) {
            // Only the two credentials are sent.
            object[] results = this.Invoke("GetDomainDefaults", new object[] {
                        AuthUserName,
                        AuthPassword});
            return ((DomainSettingsResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetDomainDefaults.
        /// </summary>
        public System.IAsyncResult BeginGetDomainDefaults(string AuthUserName, string AuthPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDomainDefaults", new object[] {
                        AuthUserName,
                        AuthPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetDomainDefaults request and returns its DomainSettingsResult.
        /// </summary>
        public DomainSettingsResult EndGetDomainDefaults(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DomainSettingsResult)(results[0]));
        }
        
        /// <summary>
        /// Disables a domain by name. The parameter is spelled domainName, so the request element
        /// carries that spelling rather than DomainName as in DeleteDomain.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DisableDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult DisableDomain(string AuthUserName, string AuthPassword, string domainName) {
            // Three values: credentials and domainName.
            object[] results = this.Invoke("DisableDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        domainName});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of DisableDomain.
        /// </summary>
        public System.IAsyncResult BeginDisableDomain(string AuthUserName, string AuthPassword, string domainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        domainName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginDisableDomain request and returns its GenericResult.
        /// </summary>
        public GenericResult EndDisableDomain(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Counterpart of DisableDomain, with the same three arguments and the same lower-case
        /// domainName element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnableDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult EnableDomain(string AuthUserName, string AuthPassword, string domainName) {
            // Three values, in the same order as DisableDomain's array.
            object[] results = this.Invoke("EnableDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        domainName});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of EnableDomain.
        /// </summary>
        public System.IAsyncResult BeginEnableDomain(string AuthUserName, string AuthPassword, string domainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableDomain", new object[] {
                        AuthUserName,
                        AuthPassword,
                        domainName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginEnableDomain request and returns its GenericResult.
        /// </summary>
        public GenericResult EndEnableDomain(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Reads one domain into a DomainInfoResult, a different type from the DomainSettingsResult
        /// that GetDomainSettings returns for the same domain name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDomainInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DomainInfoResult GetDomainInfo(string AuthUserName, string AuthPassword, string domainName) {
            // Three values: credentials and domainName.
            object[] results = this.Invoke("GetDomainInfo", new object[] {
                        AuthUserName,
                        AuthPassword,
                        domainName});
            return ((DomainInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetDomainInfo.
        /// </summary>
        public System.IAsyncResult BeginGetDomainInfo(string AuthUserName, string AuthPassword, string domainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDomainInfo", new object[] {
                        AuthUserName,
                        AuthPassword,
                        domainName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetDomainInfo request and returns its DomainInfoResult.
        /// </summary>
        public DomainInfoResult EndGetDomainInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DomainInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Reads one domain's settings as a DomainSettingsResult, the same type GetDomainDefaults
        /// returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDomainSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DomainSettingsResult GetDomainSettings(string AuthUserName, string AuthPassword, string domainName) {
            // Three values: credentials and domainName.
            object[] results = this.Invoke("GetDomainSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        domainName});
            return ((DomainSettingsResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetDomainSettings.
        /// </summary>
        public System.IAsyncResult BeginGetDomainSettings(string AuthUserName, string AuthPassword, string domainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDomainSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        domainName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetDomainSettings request and returns its DomainSettingsResult.
        /// </summary>
        public DomainSettingsResult EndGetDomainSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DomainSettingsResult)(results[0]));
        }
        
        /// <summary>
        /// Reads forwarding data with no domain name or block number in the request. includeDomains
        /// is always sent as true or false, and the declared result type is DomainForwardInfoResult
        /// either way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDomainForwarding", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DomainForwardInfoResult GetDomainForwarding(string AuthUserName, string AuthPassword, bool includeDomains) {
            // Three values: credentials and the includeDomains flag.
            object[] results = this.Invoke("GetDomainForwarding", new object[] {
                        AuthUserName,
                        AuthPassword,
                        includeDomains});
            return ((DomainForwardInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetDomainForwarding.
        /// </summary>
        public System.IAsyncResult BeginGetDomainForwarding(string AuthUserName, string AuthPassword, bool includeDomains, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDomainForwarding", new object[] {
                        AuthUserName,
                        AuthPassword,
                        includeDomains}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetDomainForwarding request and returns its DomainForwardInfoResult.
        /// </summary>
        public DomainForwardInfoResult EndGetDomainForwarding(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DomainForwardInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Reads one forwarding block by its integer blockID. The Set and Delete calls address a
        /// block by the same number; AddDomainForwardingBlock takes none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDomainForwardingBlock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DomainForwardBlockInfoResult GetDomainForwardingBlock(string AuthUserName, string AuthPassword, int blockID) {
            // Three values; blockID is boxed as an int.
            object[] results = this.Invoke("GetDomainForwardingBlock", new object[] {
                        AuthUserName,
                        AuthPassword,
                        blockID});
            return ((DomainForwardBlockInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetDomainForwardingBlock.
        /// </summary>
        public System.IAsyncResult BeginGetDomainForwardingBlock(string AuthUserName, string AuthPassword, int blockID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDomainForwardingBlock", new object[] {
                        AuthUserName,
                        AuthPassword,
                        blockID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetDomainForwardingBlock request and returns its
        /// DomainForwardBlockInfoResult.
        /// </summary>
        public DomainForwardBlockInfoResult EndGetDomainForwardingBlock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DomainForwardBlockInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Sends a new target address and domain list for the block numbered blockID; domains
        /// travels as one string array argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetDomainForwardingBlock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult SetDomainForwardingBlock(string AuthUserName, string AuthPassword, int blockID, string targetAddress, string[] domains) {
            // Five values in parameter order: credentials, blockID, targetAddress, then the
            // domains array.
            object[] results = this.Invoke("SetDomainForwardingBlock", new object[] {
                        AuthUserName,
                        AuthPassword,
                        blockID,
                        targetAddress,
                        domains});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of SetDomainForwardingBlock.
        /// </summary>
        public System.IAsyncResult BeginSetDomainForwardingBlock(string AuthUserName, string AuthPassword, int blockID, string targetAddress, string[] domains, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDomainForwardingBlock", new object[] {
                        AuthUserName,
                        AuthPassword,
                        blockID,
                        targetAddress,
                        domains}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginSetDomainForwardingBlock request and returns its GenericResult.
        /// </summary>
        public GenericResult EndSetDomainForwardingBlock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Creates a forwarding block from a target address and a domain list. There is no blockID
        /// argument, and the only reply is a GenericResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddDomainForwardingBlock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult AddDomainForwardingBlock(string AuthUserName, string AuthPassword, string targetAddress, string[] domains) {
            // Four values: credentials, targetAddress and the domains array.
            object[] results = this.Invoke("AddDomainForwardingBlock", new object[] {
                        AuthUserName,
                        AuthPassword,
                        targetAddress,
                        domains});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of AddDomainForwardingBlock.
        /// </summary>
        public System.IAsyncResult BeginAddDomainForwardingBlock(string AuthUserName, string AuthPassword, string targetAddress, string[] domains, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDomainForwardingBlock", new object[] {
                        AuthUserName,
                        AuthPassword,
                        targetAddress,
                        domains}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginAddDomainForwardingBlock request and returns its GenericResult.
        /// </summary>
        public GenericResult EndAddDomainForwardingBlock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Deletes the forwarding block numbered blockID, using the same number that
        /// GetDomainForwardingBlock and SetDomainForwardingBlock take.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDomainForwardingBlock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult DeleteDomainForwardingBlock(string AuthUserName, string AuthPassword, int blockID) {
            // Three values: credentials and blockID.
            object[] results = this.Invoke("DeleteDomainForwardingBlock", new object[] {
                        AuthUserName,
                        AuthPassword,
                        blockID});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of DeleteDomainForwardingBlock.
        /// </summary>
        public System.IAsyncResult BeginDeleteDomainForwardingBlock(string AuthUserName, string AuthPassword, int blockID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDomainForwardingBlock", new object[] {
                        AuthUserName,
                        AuthPassword,
                        blockID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginDeleteDomainForwardingBlock request. Like every End method here, it
        /// needs the IAsyncResult its Begin call returned and throws any error the request met.
        /// </summary>
        public GenericResult EndDeleteDomainForwardingBlock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
    }
}
