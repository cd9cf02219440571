/*
 * Wraps a remote SOAP user-administration service so that callers can create, update, read, delete
 * and authenticate mail user accounts as ordinary method calls. svcUserAdmin gets its HTTP
 * transport and XML serialization from SoapHttpClientProtocol. Each operation comes in three
 * forms: a blocking method that calls Invoke, and a Begin/End pair that calls BeginInvoke and
 * EndInvoke. All three pick the wire operation by the same method-name string. The plain classes
 * after the proxy carry the replies: XmlSerializer fills their public fields from response
 * elements of the same name, and most of them start with a Result flag, a ResultCode and a
 * Message. Most operations pass the caller's own user name and password as ordinary request
 * parameters.
 */
namespace AlnoRo.User {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these thin wrapper methods instead of into
    /// them. DesignerCategory("code") keeps Visual Studio from opening the class on a component
    /// design surface. The binding attribute names the SOAP binding that the attributed methods
    /// below belong to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="svcUserAdminSoap", Namespace="http://tempuri.org/")]
    public class svcUserAdmin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets the default endpoint. Each call goes to whatever Url holds when it is made, so
        /// assign Url after construction to point the same proxy at another server.
        /// </summary>
        public svcUserAdmin() {
            this.Url = "http://mail.example/Services/svcUserAdmin.asmx";
        }
        
        /// <summary>
        /// The SOAP action and the request and response namespaces must match what the server
        /// publishes, or the server will not recognize the call. With Literal use and Wrapped
        /// style, the arguments travel as child elements of one AddUser element, and those elements
        /// are named after the C# parameter names. Renaming a parameter therefore changes the XML,
        /// and the server stops receiving that value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult AddUser(string AuthUserName, string AuthPassword, string NewUsername, string NewPassword, string DomainName, string FirstName, string LastName, bool IsDomainAdmin) {
            // Invoke finds the attributed method by this name string and serializes the array in
            // order, so the array must list the arguments in exactly the parameter order. It
            // blocks until the reply arrives. A SOAP fault is thrown as SoapException, and an HTTP
            // failure as WebException.
            object[] results = this.Invoke("AddUser", new object[] {
                        AuthUserName,
                        AuthPassword,
                        NewUsername,
                        NewPassword,
                        DomainName,
                        FirstName,
                        LastName,
                        IsDomainAdmin});
            // Element 0 of the result array is the deserialized return value, already built as the
            // declared return type, so the cast only restores the static type.
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the same AddUser request without blocking and returns at once with an
        /// IAsyncResult. This method has no attribute of its own: BeginInvoke resolves the string
        /// "AddUser" to the attributed synchronous method, so renaming AddUser breaks this method
        /// too.
        /// </summary>
        public System.IAsyncResult BeginAddUser(string AuthUserName, string AuthPassword, string NewUsername, string NewPassword, string DomainName, string FirstName, string LastName, bool IsDomainAdmin, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUser", new object[] {
                        AuthUserName,
                        AuthPassword,
                        NewUsername,
                        NewPassword,
                        DomainName,
                        FirstName,
                        LastName,
                        IsDomainAdmin}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass in the IAsyncResult returned by BeginAddUser. EndInvoke blocks if the request has
        /// not finished, and any fault or transport error from the request is thrown here rather
        /// than from the Begin call.
        /// </summary>
        public GenericResult EndAddUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Same request as AddUser, with maxMailboxSize added as a ninth element after
        /// IsDomainAdmin. The server tells the two apart by the SOAP action, not by the argument
        /// count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddUser2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult AddUser2(string AuthUserName, string AuthPassword, string NewUsername, string NewPassword, string DomainName, string FirstName, string LastName, bool IsDomainAdmin, int maxMailboxSize) {
            // The array order must follow the parameter list, ending with maxMailboxSize. If the
            // order is wrong, values are serialized under the wrong element names.
            object[] results = this.Invoke("AddUser2", new object[] {
                        AuthUserName,
                        AuthPassword,
                        NewUsername,
                        NewPassword,
                        DomainName,
                        FirstName,
                        LastName,
                        IsDomainAdmin,
                        maxMailboxSize});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// BeginInvoke looks up the AddUser2 entry, so it uses the attributes of the synchronous
        /// AddUser2 method.
        /// </summary>
        public System.IAsyncResult BeginAddUser2(string AuthUserName, string AuthPassword, string NewUsername, string NewPassword, string DomainName, string FirstName, string LastName, bool IsDomainAdmin, int maxMailboxSize, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUser2", new object[] {
                        AuthUserName,
                        AuthPassword,
                        NewUsername,
                        NewPassword,
                        DomainName,
                        FirstName,
                        LastName,
                        IsDomainAdmin,
                        maxMailboxSize}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GenericResult for a BeginAddUser2 call. End each IAsyncResult exactly once.
        /// </summary>
        public GenericResult EndAddUser2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Checks a user's own password. Unlike most operations, it takes no separate administrator
        /// credentials. Its argument order also differs from AddUser: DomainName comes before
        /// Password.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AuthenticateUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult AuthenticateUser(string UserName, string DomainName, string Password) {
            // The element order sent is UserName, DomainName, Password, matching the signature.
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        UserName,
                        DomainName,
                        Password});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form sends the same three elements. Callback and asyncState go to
        /// BeginInvoke, and the IAsyncResult hands them back.
        /// </summary>
        public System.IAsyncResult BeginAuthenticateUser(string UserName, string DomainName, string Password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AuthenticateUser", new object[] {
                        UserName,
                        DomainName,
                        Password}, callback, asyncState);
        }
        
        public GenericResult EndAuthenticateUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Identifies the target account by a single EmailAddress, where AddUser and DeleteUser
        /// take a user name and a domain. The caller's credentials still come first.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult UpdateUser(string AuthUserName, string AuthPassword, string EmailAddress, string NewPassword, string NewFirstName, string NewLastName, bool IsDomainAdmin) {
            // Seven elements are sent in signature order. IsDomainAdmin is written as an
            // xs:boolean.
            object[] results = this.Invoke("UpdateUser", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        NewPassword,
                        NewFirstName,
                        NewLastName,
                        IsDomainAdmin});
            return ((GenericResult)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateUser(string AuthUserName, string AuthPassword, string EmailAddress, string NewPassword, string NewFirstName, string NewLastName, bool IsDomainAdmin, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUser", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        NewPassword,
                        NewFirstName,
                        NewLastName,
                        IsDomainAdmin}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginUpdateUser and returns that call's GenericResult, or throws its fault.
        /// </summary>
        public GenericResult EndUpdateUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// UpdateUser plus maxMailboxSize as a final element, just as AddUser2 extends AddUser.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUser2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult UpdateUser2(string AuthUserName, string AuthPassword, string EmailAddress, string NewPassword, string NewFirstName, string NewLastName, bool IsDomainAdmin, int maxMailboxSize) {
            object[] results = this.Invoke("UpdateUser2", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        NewPassword,
                        NewFirstName,
                        NewLastName,
                        IsDomainAdmin,
                        maxMailboxSize});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Reuses the UpdateUser2 attribute through the name string. Keep that string identical to
        /// the method name.
        /// </summary>
        public System.IAsyncResult BeginUpdateUser2(string AuthUserName, string AuthPassword, string EmailAddress, string NewPassword, string NewFirstName, string NewLastName, bool IsDomainAdmin, int maxMailboxSize, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUser2", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        NewPassword,
                        NewFirstName,
                        NewLastName,
                        IsDomainAdmin,
                        maxMailboxSize}, callback, asyncState);
        }
        
        public GenericResult EndUpdateUser2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Sets forwarding for the account named by EmailAddress. GetUserForwardingInfo reads back
        /// the same two settings, DeleteOnForward and ForwardingAddress, in its reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUserForwardingInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult UpdateUserForwardingInfo(string AuthUserName, string AuthPassword, string EmailAddress, bool DeleteOnForward, string ForwardingAddress) {
            // DeleteOnForward is sent before ForwardingAddress. The server matches each value by
            // element name, and the serializer takes those names from the parameter order in this
            // array.
            object[] results = this.Invoke("UpdateUserForwardingInfo", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        DeleteOnForward,
                        ForwardingAddress});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Same five-element request. The IAsyncResult must later be passed to
        /// EndUpdateUserForwardingInfo.
        /// </summary>
        public System.IAsyncResult BeginUpdateUserForwardingInfo(string AuthUserName, string AuthPassword, string EmailAddress, bool DeleteOnForward, string ForwardingAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserForwardingInfo", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        DeleteOnForward,
                        ForwardingAddress}, callback, asyncState);
        }
        
        public GenericResult EndUpdateUserForwardingInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Writes the auto-response settings. GetUserAutoResponseInfo returns the same three
        /// values, Enabled, Subject and Body, in UserAutoResponseResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUserAutoResponseInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult UpdateUserAutoResponseInfo(string AuthUserName, string AuthPassword, string EmailAddress, bool Enabled, string Subject, string Body) {
            // Subject and Body are sent as plain string elements, and XmlSerializer escapes any
            // XML characters in them.
            object[] results = this.Invoke("UpdateUserAutoResponseInfo", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        Enabled,
                        Subject,
                        Body});
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form. Faults surface only when EndUpdateUserAutoResponseInfo is called.
        /// </summary>
        public System.IAsyncResult BeginUpdateUserAutoResponseInfo(string AuthUserName, string AuthPassword, string EmailAddress, bool Enabled, string Subject, string Body, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserAutoResponseInfo", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        Enabled,
                        Subject,
                        Body}, callback, asyncState);
        }
        
        public GenericResult EndUpdateUserAutoResponseInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Names the account to delete by Username and DomainName as separate elements, following
        /// the AddUser convention rather than the EmailAddress convention.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult DeleteUser(string AuthUserName, string AuthPassword, string Username, string DomainName) {
            // Order matters: the caller's credentials come first, then the target's name and
            // domain.
            object[] results = this.Invoke("DeleteUser", new object[] {
                        AuthUserName,
                        AuthPassword,
                        Username,
                        DomainName});
            return ((GenericResult)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteUser(string AuthUserName, string AuthPassword, string Username, string DomainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUser", new object[] {
                        AuthUserName,
                        AuthPassword,
                        Username,
                        DomainName}, callback, asyncState);
        }
        
        public GenericResult EndDeleteUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Reads one account. The reply wraps a UserInfo together with the usual status fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfoResult GetUser(string AuthUserName, string AuthPassword, string EmailAddress) {
            // Element 0 is deserialized as UserInfoResult because that is the declared return type
            // of this attributed method.
            object[] results = this.Invoke("GetUser", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress});
            return ((UserInfoResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUser(string AuthUserName, string AuthPassword, string EmailAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUser", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the UserInfoResult of a BeginGetUser call.
        /// </summary>
        public UserInfoResult EndGetUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Sends an array of setting names. The array is serialized as one requestedSettings
        /// element holding a string child for each entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRequestedUserSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SettingsRequestResult GetRequestedUserSettings(string AuthUserName, string AuthPassword, string EmailAddress, string[] requestedSettings) {
            object[] results = this.Invoke("GetRequestedUserSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        requestedSettings});
            return ((SettingsRequestResult)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form. Do not change the string array between Begin and the end of the
        /// request, because it is serialized from the same object.
        /// </summary>
        public System.IAsyncResult BeginGetRequestedUserSettings(string AuthUserName, string AuthPassword, string EmailAddress, string[] requestedSettings, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRequestedUserSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        requestedSettings}, callback, asyncState);
        }
        
        public SettingsRequestResult EndGetRequestedUserSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SettingsRequestResult)(results[0]));
        }
        
        /// <summary>
        /// Sends newSettings as a string array under the caller's credentials. Only a GenericResult
        /// comes back, with no per-setting status.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetRequestedUserSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericResult SetRequestedUserSettings(string AuthUserName, string AuthPassword, string EmailAddress, string[] newSettings) {
            object[] results = this.Invoke("SetRequestedUserSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        newSettings});
            return ((GenericResult)(results[0]));
        }
        
        public System.IAsyncResult BeginSetRequestedUserSettings(string AuthUserName, string AuthPassword, string EmailAddress, string[] newSettings, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetRequestedUserSettings", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        newSettings}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetRequestedUserSettings.
        /// </summary>
        public GenericResult EndSetRequestedUserSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GenericResult)(results[0]));
        }
        
        /// <summary>
        /// Reads forwarding settings into UserForwardingInfoResult, the counterpart of
        /// UpdateUserForwardingInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserForwardingInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserForwardingInfoResult GetUserForwardingInfo(string AuthUserName, string AuthPassword, string EmailAddress) {
            object[] results = this.Invoke("GetUserForwardingInfo", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress});
            return ((UserForwardingInfoResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserForwardingInfo(string AuthUserName, string AuthPassword, string EmailAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserForwardingInfo", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress}, callback, asyncState);
        }
        
        public UserForwardingInfoResult EndGetUserForwardingInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserForwardingInfoResult)(results[0]));
        }
        
        /// <summary>
        /// Reads auto-response settings into UserAutoResponseResult, the counterpart of
        /// UpdateUserAutoResponseInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserAutoResponseInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAutoResponseResult GetUserAutoResponseInfo(string AuthUserName, string AuthPassword, string EmailAddress) {
            object[] results = this.Invoke("GetUserAutoResponseInfo", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress});
            return ((UserAutoResponseResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserAutoResponseInfo(string AuthUserName, string AuthPassword, string EmailAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserAutoResponseInfo", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress}, callback, asyncState);
        }
        
        public UserAutoResponseResult EndGetUserAutoResponseInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAutoResponseResult)(results[0]));
        }
        
        /// <summary>
        /// Lists the accounts of one domain. The reply carries them in UserInfoListResult.Users.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUsers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfoListResult GetUsers(string AuthUserName, string AuthPassword, string DomainName) {
            object[] results = this.Invoke("GetUsers", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName});
            return ((UserInfoListResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsers(string AuthUserName, string AuthPassword, string DomainName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsers", new object[] {
                        AuthUserName,
                        AuthPassword,
                        DomainName}, callback, asyncState);
        }
        
        public UserInfoListResult EndGetUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfoListResult)(results[0]));
        }
        
        /// <summary>
        /// Takes only the user name and password being checked. The reply's success flag is a field
        /// named LoginValidated, not Result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginValidated", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoginResult LoginValidated(string Username, string Password) {
            object[] results = this.Invoke("LoginValidated", new object[] {
                        Username,
                        Password});
            return ((LoginResult)(results[0]));
        }
        
        public System.IAsyncResult BeginLoginValidated(string Username, string Password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginValidated", new object[] {
                        Username,
                        Password}, callback, asyncState);
        }
        
        public LoginResult EndLoginValidated(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LoginResult)(results[0]));
        }
        
        /// <summary>
        /// Asks for statistics between Start and End. XmlSerializer writes each DateTime as
        /// xs:dateTime, and the value's DateTimeKind decides whether a time-zone offset or a Z
        /// suffix is written. Pass values of a consistent kind.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserStats", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatInfoResult GetUserStats(string AuthUserName, string AuthPassword, string EmailAddress, System.DateTime Start, System.DateTime End) {
            // Start is sent before End. The server reads them by element name, so keep the order
            // in step with the parameter list.
            object[] results = this.Invoke("GetUserStats", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        Start,
                        End});
            return ((StatInfoResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserStats(string AuthUserName, string AuthPassword, string EmailAddress, System.DateTime Start, System.DateTime End, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserStats", new object[] {
                        AuthUserName,
                        AuthPassword,
                        EmailAddress,
                        Start,
                        End}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the StatInfoResult of a BeginGetUserStats call. Its counters are valid only as
        /// far as the server filled them.
        /// </summary>
        public StatInfoResult EndGetUserStats(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StatInfoResult)(results[0]));
        }
    }
    
    /// <summary>
    /// Reply shape for the operations that change data. Each public field maps to a response
    /// element of the same name. A field whose element is absent keeps its default: false, 0 or
    /// null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GenericResult {
        
        /// <summary>
        /// Also reads false when the element is missing, so a false value alone does not show that
        /// the server reported a failure.
        /// </summary>
        public bool Result;
        
        /// <summary>
        /// The meaning of each code is defined by the server. Nothing in this proxy interprets it.
        /// </summary>
        public int ResultCode;
        
        /// <summary>
        /// May be null when the server sends no message.
        /// </summary>
        public string Message;
    }
    
    /// <summary>
    /// Statistics reply. Alongside the usual status fields, it carries 64-bit counters for messages
    /// and bytes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StatInfoResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        /// <summary>
        /// The counters are long, so XmlSerializer reads them as xs:long. A count above the int
        /// range still fits, up to 9223372036854775807.
        /// </summary>
        public long MessagesReceived;
        
        public long MessagesSent;
        
        public long BytesReceived;
        
        public long BytesSent;
        
        /// <summary>
        /// Left at 0 when the element is absent, just like the other counters.
        /// </summary>
        public long BytesSize;
    }
    
    /// <summary>
    /// Reply for LoginValidated. It has the same shape as GenericResult, but its success flag has a
    /// different name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LoginResult {
        
        /// <summary>
        /// The field name must stay LoginValidated, because it matches the response element. If the
        /// field is renamed, it silently stays false.
        /// </summary>
        public bool LoginValidated;
        
        public int ResultCode;
        
        public string Message;
    }
    
    /// <summary>
    /// Reply for GetUsers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserInfoListResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        /// <summary>
        /// The array is read from a Users element whose children use the default item name, which
        /// is taken from the UserInfo type. IsNullable=false means items are not written with an
        /// xsi:nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UserInfo[] Users;
    }
    
    /// <summary>
    /// Account record shared by the GetUser and GetUsers replies. Its fields are filled by element
    /// name, like the result classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserInfo {
        
        public string UserName;
        
        public string Password;
        
        public string FirstName;
        
        public string LastName;
        
        /// <summary>
        /// Only read from replies. The add and update operations above accept IsDomainAdmin but not
        /// this flag.
        /// </summary>
        public bool IsSystemAdmin;
        
        public bool IsDomainAdmin;
    }
    
    /// <summary>
    /// Reply for GetUserAutoResponseInfo. Its last three fields mirror the Enabled, Subject and
    /// Body parameters of UpdateUserAutoResponseInfo.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserAutoResponseResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        /// <summary>
        /// False both when the server reports the feature is off and when the element is absent.
        /// </summary>
        public bool Enabled;
        
        public string Subject;
        
        public string Body;
    }
    
    /// <summary>
    /// Reply for GetUserForwardingInfo. It carries the two values that UpdateUserForwardingInfo
    /// sets.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserForwardingInfoResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        public bool DeleteOnForward;
        
        public string ForwardingAddress;
    }
    
    /// <summary>
    /// Reply for GetRequestedUserSettings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SettingsRequestResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        /// <summary>
        /// The lower-case name is the element name the serializer expects. The array is read from a
        /// settingValues element with string children.
        /// </summary>
        public string[] settingValues;
    }
    
    /// <summary>
    /// Reply for GetUser.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserInfoResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        /// <summary>
        /// The field shares its name with its type, which C# allows. It is null when the response
        /// carries no UserInfo element.
        /// </summary>
        public UserInfo UserInfo;
    }
}
