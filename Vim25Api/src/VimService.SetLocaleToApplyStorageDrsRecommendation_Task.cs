/*
 * Exposes a set of SOAP operations as methods on the client proxy, and offers each one in up to
 * three call styles: blocking, a Begin/End pair, and an event-based Async form. Every call style
 * packs _this and the operation's arguments into an object array in declared order and hands it,
 * with the operation name, to the base protocol. Where the operation returns a value, the first
 * element of the returned array is cast to the declared type. The event-based path lazily creates
 * one SendOrPostCallback per operation and keeps it in a field. When the call finishes, a private
 * handler turns the base InvokeCompletedEventArgs into the operation's event arguments and raises
 * its Completed event only when a handler is attached. A Begin call must be finished with the
 * matching End on the same IAsyncResult.
 */
namespace Vim25Api {
    using Microsoft.Web.Services3;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class VimService : WebServicesClientProtocol {
        
        /// <summary>
        /// The first argument is the SOAPAction value sent with the request. Literal use with the
        /// Wrapped style means the request body is one element named after the operation, in the
        /// urn:vim25 namespace, with one child per parameter. The children are taken from this
        /// method's signature, in parameter order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetLocale(ManagedObjectReference _this, string locale) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must match the method name exactly. The array order must also match the parameter
            // order. Invoke blocks until the reply arrives, and a SOAP fault comes back as a
            // thrown exception.
            object[] results = this.Invoke("SetLocale", new object[] {
                        _this,
                        locale});
        }
        
        /// <summary>
        /// BeginInvoke returns without waiting. The callback fires when the reply arrives, and
        /// asyncState comes back as AsyncState on the returned IAsyncResult. Pass that IAsyncResult
        /// to EndSetLocale to finish the call.
        /// </summary>
        public System.IAsyncResult BeginSetLocale(ManagedObjectReference _this, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetLocale", new object[] {
                        _this,
                        locale}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call is still running and rethrows any fault or transport error
        /// from it. The operation returns nothing, so calling End is the only way a Begin caller
        /// learns of a failure.
        /// </summary>
        public void EndSetLocale(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState. The base class tracks pending event-based calls by their state
        /// object, so with null a second call started before the first completes is rejected with
        /// an ArgumentException.
        /// </summary>
        public void SetLocaleAsync(ManagedObjectReference _this, string locale) {
            this.SetLocaleAsync(_this, locale, null);
        }
        
        /// <summary>
        /// The userState travels with the call and comes back in the Completed event, which lets
        /// one handler tell apart several calls. Concurrent calls need distinct userState objects.
        /// </summary>
        public void SetLocaleAsync(ManagedObjectReference _this, string locale, object userState) {
            // The callback delegate is built on the first Async call and reused after that. It
            // stays in the instance field for the proxy's lifetime, so later calls allocate
            // nothing here.
            if ((this.SetLocaleOperationCompleted == null)) {
                this.SetLocaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLocaleOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context. The completion callback is
            // posted back to that context, for example a UI thread, rather than run on a worker
            // thread.
            this.InvokeAsync("SetLocale", new object[] {
                        _this,
                        locale}, this.SetLocaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// The arg passed in is the InvokeCompletedEventArgs that the base class built from the
        /// finished call. Its Results, Error, Cancelled and UserState are copied into the event
        /// arguments below.
        /// </summary>
        private void OnSetLocaleOperationCompleted(object arg) {
            // When no handler is subscribed, nothing is raised. Any error from the call is then
            // dropped without notice.
            if ((this.SetLocaleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is not passed on. Handlers must check Error before treating
                // the call as done.
                this.SetLocaleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession LoginExtensionBySubjectName(ManagedObjectReference _this, string extensionKey, string locale) {
            // The three values map, in order, to the _this, extensionKey and locale elements of
            // the request. Swapping extensionKey and locale in the array would send each value
            // under the other's element name without any error on the client.
            object[] results = this.Invoke("LoginExtensionBySubjectName", new object[] {
                        _this,
                        extensionKey,
                        locale});
            // Element 0 holds the deserialized returnval element named by the return attribute
            // above. If the response carries no such element, the cast of null yields a null
            // UserSession rather than an exception.
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// This takes the same three values in the same order as the blocking form. The result is
        /// fetched only by EndLoginExtensionBySubjectName on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginLoginExtensionBySubjectName(ManagedObjectReference _this, string extensionKey, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginExtensionBySubjectName", new object[] {
                        _this,
                        extensionKey,
                        locale}, callback, asyncState);
        }
        
        public UserSession EndLoginExtensionBySubjectName(System.IAsyncResult asyncResult) {
            // If the remote call failed, EndInvoke throws here, before the cast runs. Otherwise
            // results[0] holds the deserialized session.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so only one such call may be pending at a time on this proxy.
        /// </summary>
        public void LoginExtensionBySubjectNameAsync(ManagedObjectReference _this, string extensionKey, string locale) {
            this.LoginExtensionBySubjectNameAsync(_this, extensionKey, locale, null);
        }
        
        public void LoginExtensionBySubjectNameAsync(ManagedObjectReference _this, string extensionKey, string locale, object userState) {
            // This is the same lazy, once-per-instance creation of the completion delegate used by
            // the other operations.
            if ((this.LoginExtensionBySubjectNameOperationCompleted == null)) {
                this.LoginExtensionBySubjectNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginExtensionBySubjectNameOperationCompleted);
            }
            this.InvokeAsync("LoginExtensionBySubjectName", new object[] {
                        _this,
                        extensionKey,
                        locale}, this.LoginExtensionBySubjectNameOperationCompleted, userState);
        }
        
        private void OnLoginExtensionBySubjectNameOperationCompleted(object arg) {
            if ((this.LoginExtensionBySubjectNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive invokeArgs.Results, so handlers can read the
                // session that the completed call returned.
                this.LoginExtensionBySubjectNameCompleted(this, new LoginExtensionBySubjectNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession LoginExtensionByCertificate(ManagedObjectReference _this, string extensionKey, string locale) {
            // This call has the same parameter layout as LoginExtensionBySubjectName but a
            // different operation name. Only the name string selects which remote operation is
            // called.
            object[] results = this.Invoke("LoginExtensionByCertificate", new object[] {
                        _this,
                        extensionKey,
                        locale});
            // The cast here gives a UserSession, or null when the response carries no returnval
            // element.
            return ((UserSession)(results[0]));
        }
        
        public System.IAsyncResult BeginLoginExtensionByCertificate(ManagedObjectReference _this, string extensionKey, string locale, System.AsyncCallback callback, object asyncState) {
            // The array order of _this, extensionKey and locale must match the blocking method's
            // signature, because serialization follows that signature.
            return this.BeginInvoke("LoginExtensionByCertificate", new object[] {
                        _this,
                        extensionKey,
                        locale}, callback, asyncState);
        }
        
        public UserSession EndLoginExtensionByCertificate(System.IAsyncResult asyncResult) {
            // A fault or transport error from the call is rethrown here before the result is cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        public void LoginExtensionByCertificateAsync(ManagedObjectReference _this, string extensionKey, string locale) {
            // With a null userState, starting a second call before the first completes throws an
            // ArgumentException.
            this.LoginExtensionByCertificateAsync(_this, extensionKey, locale, null);
        }
        
        public void LoginExtensionByCertificateAsync(ManagedObjectReference _this, string extensionKey, string locale, object userState) {
            if ((this.LoginExtensionByCertificateOperationCompleted == null)) {
                this.LoginExtensionByCertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginExtensionByCertificateOperationCompleted);
            }
            // The call is posted with the lazily created delegate. Its completion runs on the
            // synchronization context captured at this point.
            this.InvokeAsync("LoginExtensionByCertificate", new object[] {
                        _this,
                        extensionKey,
                        locale}, this.LoginExtensionByCertificateOperationCompleted, userState);
        }
        
        private void OnLoginExtensionByCertificateOperationCompleted(object arg) {
            if ((this.LoginExtensionByCertificateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers are raised only when at least one is attached. The call's results
                // travel inside the typed event arguments.
                this.LoginExtensionByCertificateCompleted(this, new LoginExtensionByCertificateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession ImpersonateUser(ManagedObjectReference _this, string userName, string locale) {
            // The values are sent as the _this, userName and locale elements, in that order.
            object[] results = this.Invoke("ImpersonateUser", new object[] {
                        _this,
                        userName,
                        locale});
            // Element 0 holds the returned session, or null when the response has no returnval
            // element.
            return ((UserSession)(results[0]));
        }
        
        public System.IAsyncResult BeginImpersonateUser(ManagedObjectReference _this, string userName, string locale, System.AsyncCallback callback, object asyncState) {
            // The values match the blocking form in order. Finish the call with EndImpersonateUser
            // on the returned IAsyncResult.
            return this.BeginInvoke("ImpersonateUser", new object[] {
                        _this,
                        userName,
                        locale}, callback, asyncState);
        }
        
        public UserSession EndImpersonateUser(System.IAsyncResult asyncResult) {
            // Any failure of the call surfaces as an exception from EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        public void ImpersonateUserAsync(ManagedObjectReference _this, string userName, string locale) {
            // A null userState allows only one pending call of this kind at a time.
            this.ImpersonateUserAsync(_this, userName, locale, null);
        }
        
        public void ImpersonateUserAsync(ManagedObjectReference _this, string userName, string locale, object userState) {
            if ((this.ImpersonateUserOperationCompleted == null)) {
                this.ImpersonateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImpersonateUserOperationCompleted);
            }
            // The completion is routed through ImpersonateUserOperationCompleted, which was set up
            // just above on first use.
            this.InvokeAsync("ImpersonateUser", new object[] {
                        _this,
                        userName,
                        locale}, this.ImpersonateUserOperationCompleted, userState);
        }
        
        private void OnImpersonateUserOperationCompleted(object arg) {
            if ((this.ImpersonateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results from the finished call are wrapped in ImpersonateUserCompletedEventArgs
                // for the handlers.
                this.ImpersonateUserCompleted(this, new ImpersonateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool SessionIsActive(ManagedObjectReference _this, string sessionID, string userName) {
            // Both sessionID and userName are plain strings. The array order is the only thing
            // that keeps them from being sent under each other's element names.
            object[] results = this.Invoke("SessionIsActive", new object[] {
                        _this,
                        sessionID,
                        userName});
            // The return type is a value type, so the cast unboxes. If results[0] is null because
            // the returnval element is missing, the unboxing throws NullReferenceException instead
            // of returning false.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSessionIsActive(ManagedObjectReference _this, string sessionID, string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SessionIsActive", new object[] {
                        _this,
                        sessionID,
                        userName}, callback, asyncState);
        }
        
        public bool EndSessionIsActive(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing applies here: a missing returnval element throws rather than
            // reading as false.
            return ((bool)(results[0]));
        }
        
        public void SessionIsActiveAsync(ManagedObjectReference _this, string sessionID, string userName) {
            // A null userState limits this operation to one pending event-based call at a time.
            this.SessionIsActiveAsync(_this, sessionID, userName, null);
        }
        
        public void SessionIsActiveAsync(ManagedObjectReference _this, string sessionID, string userName, object userState) {
            if ((this.SessionIsActiveOperationCompleted == null)) {
                this.SessionIsActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSessionIsActiveOperationCompleted);
            }
            // The call is posted with the shared completion delegate. Its handler then raises
            // SessionIsActiveCompleted on the captured context.
            this.InvokeAsync("SessionIsActive", new object[] {
                        _this,
                        sessionID,
                        userName}, this.SessionIsActiveOperationCompleted, userState);
        }
        
        private void OnSessionIsActiveOperationCompleted(object arg) {
            if ((this.SessionIsActiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The unboxed result is read from the typed event arguments built from
                // invokeArgs.Results.
                this.SessionIsActiveCompleted(this, new SessionIsActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AcquireCloneTicket(ManagedObjectReference _this) {
            // This operation takes only _this, so the wrapped request element has a single child.
            object[] results = this.Invoke("AcquireCloneTicket", new object[] {
                        _this});
            // The result is cast as a string. A missing returnval element gives null rather than
            // an empty string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAcquireCloneTicket(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Only _this is passed, followed by the callback and the state object for the
            // Begin/End pattern.
            return this.BeginInvoke("AcquireCloneTicket", new object[] {
                        _this}, callback, asyncState);
        }
        
        public string EndAcquireCloneTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any call failure before the string is read.
            return ((string)(results[0]));
        }
        
        public void AcquireCloneTicketAsync(ManagedObjectReference _this) {
            // This forwards with a null userState. Two overlapping calls with no state object are
            // rejected by the base class.
            this.AcquireCloneTicketAsync(_this, null);
        }
        
        public void AcquireCloneTicketAsync(ManagedObjectReference _this, object userState) {
            if ((this.AcquireCloneTicketOperationCompleted == null)) {
                this.AcquireCloneTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireCloneTicketOperationCompleted);
            }
            // Completion goes through AcquireCloneTicketOperationCompleted, which is created on
            // first use.
            this.InvokeAsync("AcquireCloneTicket", new object[] {
                        _this}, this.AcquireCloneTicketOperationCompleted, userState);
        }
        
        private void OnAcquireCloneTicketOperationCompleted(object arg) {
            if ((this.AcquireCloneTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string reaches handlers through
                // AcquireCloneTicketCompletedEventArgs.
                this.AcquireCloneTicketCompleted(this, new AcquireCloneTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession CloneSession(ManagedObjectReference _this, string cloneTicket) {
            // The cloneTicket string is sent as its own element after _this. A value returned by
            // AcquireCloneTicket has the matching string type and can be passed here.
            object[] results = this.Invoke("CloneSession", new object[] {
                        _this,
                        cloneTicket});
            // Element 0 is cast to UserSession, and is null when the response has no returnval
            // element.
            return ((UserSession)(results[0]));
        }
        
        public System.IAsyncResult BeginCloneSession(ManagedObjectReference _this, string cloneTicket, System.AsyncCallback callback, object asyncState) {
            // The argument order matches the blocking form. Finish the call with EndCloneSession.
            return this.BeginInvoke("CloneSession", new object[] {
                        _this,
                        cloneTicket}, callback, asyncState);
        }
        
        public UserSession EndCloneSession(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // A failed call throws from EndInvoke here.
            return ((UserSession)(results[0]));
        }
        
        public void CloneSessionAsync(ManagedObjectReference _this, string cloneTicket) {
            // A null userState allows only one pending call of this kind at a time.
            this.CloneSessionAsync(_this, cloneTicket, null);
        }
        
        public void CloneSessionAsync(ManagedObjectReference _this, string cloneTicket, object userState) {
            if ((this.CloneSessionOperationCompleted == null)) {
                this.CloneSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloneSessionOperationCompleted);
            }
            // The call is posted with the lazily created completion delegate.
            this.InvokeAsync("CloneSession", new object[] {
                        _this,
                        cloneTicket}, this.CloneSessionOperationCompleted, userState);
        }
        
        private void OnCloneSessionOperationCompleted(object arg) {
            if ((this.CloneSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the cloned session through the typed event arguments.
                this.CloneSessionCompleted(this, new CloneSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string ExecuteSimpleCommand(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("arguments")] string[] arguments) {
            // The whole string array sits in one slot of the object array. The serializer then
            // expands it into the repeated elements described on the parameter.
            object[] results = this.Invoke("ExecuteSimpleCommand", new object[] {
                        _this,
                        arguments});
            // The reply's returnval element is read back as one string, not as an array.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginExecuteSimpleCommand(ManagedObjectReference _this, string[] arguments, System.AsyncCallback callback, object asyncState) {
            // The Begin form has no XmlElementAttribute on its array, but serialization uses the
            // blocking method's metadata because the same operation name is passed.
            return this.BeginInvoke("ExecuteSimpleCommand", new object[] {
                        _this,
                        arguments}, callback, asyncState);
        }
        
        public string EndExecuteSimpleCommand(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Any failure of the call is rethrown before the string result is returned.
            return ((string)(results[0]));
        }
        
        public void ExecuteSimpleCommandAsync(ManagedObjectReference _this, string[] arguments) {
            // Forwards with a null userState, so overlapping calls need the overload that takes a
            // state object.
            this.ExecuteSimpleCommandAsync(_this, arguments, null);
        }
        
        public void ExecuteSimpleCommandAsync(ManagedObjectReference _this, string[] arguments, object userState) {
            if ((this.ExecuteSimpleCommandOperationCompleted == null)) {
                this.ExecuteSimpleCommandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteSimpleCommandOperationCompleted);
            }
            // The array goes in one slot, as in the blocking form. The completion delegate is
            // created on first use.
            this.InvokeAsync("ExecuteSimpleCommand", new object[] {
                        _this,
                        arguments}, this.ExecuteSimpleCommandOperationCompleted, userState);
        }
        
        private void OnExecuteSimpleCommandOperationCompleted(object arg) {
            if ((this.ExecuteSimpleCommandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the returned string from ExecuteSimpleCommandCompletedEventArgs.
                this.ExecuteSimpleCommandCompleted(this, new ExecuteSimpleCommandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureDatastoreIORM_Task(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec) {
            // Two references are sent, _this first and datastore second, followed by the spec
            // object, which is serialized as a nested element.
            object[] results = this.Invoke("ConfigureDatastoreIORM_Task", new object[] {
                        _this,
                        datastore,
                        spec});
            // The reply's returnval element is deserialized into a ManagedObjectReference. A
            // missing element gives null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginConfigureDatastoreIORM_Task(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            // The values go in the same order as the blocking form. Finish the call with
            // EndConfigureDatastoreIORM_Task.
            return this.BeginInvoke("ConfigureDatastoreIORM_Task", new object[] {
                        _this,
                        datastore,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndConfigureDatastoreIORM_Task(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault from the call before the reference is cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ConfigureDatastoreIORM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec) {
            // With a null userState, only one pending call of this operation is allowed.
            this.ConfigureDatastoreIORM_TaskAsync(_this, datastore, spec, null);
        }
        
        public void ConfigureDatastoreIORM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec, object userState) {
            if ((this.ConfigureDatastoreIORM_TaskOperationCompleted == null)) {
                this.ConfigureDatastoreIORM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureDatastoreIORM_TaskOperationCompleted);
            }
            // The call is posted with the once-created
            // ConfigureDatastoreIORM_TaskOperationCompleted delegate.
            this.InvokeAsync("ConfigureDatastoreIORM_Task", new object[] {
                        _this,
                        datastore,
                        spec}, this.ConfigureDatastoreIORM_TaskOperationCompleted, userState);
        }
        
        private void OnConfigureDatastoreIORM_TaskOperationCompleted(object arg) {
            if ((this.ConfigureDatastoreIORM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned reference reaches handlers through the typed event arguments.
                this.ConfigureDatastoreIORM_TaskCompleted(this, new ConfigureDatastoreIORM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StorageIORMConfigOption QueryIORMConfigOption(ManagedObjectReference _this, ManagedObjectReference host) {
            // The host reference is sent as the second child element after _this.
            object[] results = this.Invoke("QueryIORMConfigOption", new object[] {
                        _this,
                        host});
            // Element 0 is cast to StorageIORMConfigOption, and is null when no returnval element
            // came back.
            return ((StorageIORMConfigOption)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryIORMConfigOption(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            // The order matches the blocking form. The result is collected only through the End
            // method.
            return this.BeginInvoke("QueryIORMConfigOption", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        public StorageIORMConfigOption EndQueryIORMConfigOption(System.IAsyncResult asyncResult) {
            // A failed call throws from EndInvoke before the cast runs.
            object[] results = this.EndInvoke(asyncResult);
            return ((StorageIORMConfigOption)(results[0]));
        }
        
        public void QueryIORMConfigOptionAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            // A null userState allows only one outstanding call of this operation.
            this.QueryIORMConfigOptionAsync(_this, host, null);
        }
        
        public void QueryIORMConfigOptionAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.QueryIORMConfigOptionOperationCompleted == null)) {
                this.QueryIORMConfigOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryIORMConfigOptionOperationCompleted);
            }
            // Completion is routed through the delegate created on the first call.
            this.InvokeAsync("QueryIORMConfigOption", new object[] {
                        _this,
                        host}, this.QueryIORMConfigOptionOperationCompleted, userState);
        }
        
        private void OnQueryIORMConfigOptionOperationCompleted(object arg) {
            if ((this.QueryIORMConfigOptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The option object reaches handlers through
                // QueryIORMConfigOptionCompletedEventArgs.
                this.QueryIORMConfigOptionCompleted(this, new QueryIORMConfigOptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StoragePerformanceSummary[] QueryDatastorePerformanceSummary(ManagedObjectReference _this, ManagedObjectReference datastore) {
            // This sends _this and the datastore reference. The reply may carry several returnval
            // elements.
            object[] results = this.Invoke("QueryDatastorePerformanceSummary", new object[] {
                        _this,
                        datastore});
            // Repeated returnval elements in the reply are gathered, in document order, into the
            // array held in element 0.
            return ((StoragePerformanceSummary[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryDatastorePerformanceSummary(ManagedObjectReference _this, ManagedObjectReference datastore, System.AsyncCallback callback, object asyncState) {
            // This takes the same two references as the blocking form, plus the callback and state
            // object.
            return this.BeginInvoke("QueryDatastorePerformanceSummary", new object[] {
                        _this,
                        datastore}, callback, asyncState);
        }
        
        public StoragePerformanceSummary[] EndQueryDatastorePerformanceSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // After EndInvoke returns without throwing, the array is cast the same way as in the
            // blocking form.
            return ((StoragePerformanceSummary[])(results[0]));
        }
        
        public void QueryDatastorePerformanceSummaryAsync(ManagedObjectReference _this, ManagedObjectReference datastore) {
            // Forwards with a null userState, so overlapping calls need distinct state objects.
            this.QueryDatastorePerformanceSummaryAsync(_this, datastore, null);
        }
        
        public void QueryDatastorePerformanceSummaryAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) {
            if ((this.QueryDatastorePerformanceSummaryOperationCompleted == null)) {
                this.QueryDatastorePerformanceSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDatastorePerformanceSummaryOperationCompleted);
            }
            // The call is posted with the lazily created completion delegate for this operation.
            this.InvokeAsync("QueryDatastorePerformanceSummary", new object[] {
                        _this,
                        datastore}, this.QueryDatastorePerformanceSummaryOperationCompleted, userState);
        }
        
        private void OnQueryDatastorePerformanceSummaryOperationCompleted(object arg) {
            if ((this.QueryDatastorePerformanceSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the summary array through the typed event arguments.
                this.QueryDatastorePerformanceSummaryCompleted(this, new QueryDatastorePerformanceSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ApplyStorageDrsRecommendationToPod_Task(ManagedObjectReference _this, ManagedObjectReference pod, string key) {
            // A single key string is sent together with the pod reference. The next operation
            // instead takes a list of keys and no pod.
            object[] results = this.Invoke("ApplyStorageDrsRecommendationToPod_Task", new object[] {
                        _this,
                        pod,
                        key});
            // The result is the returned reference, or null when the reply has no returnval
            // element.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginApplyStorageDrsRecommendationToPod_Task(ManagedObjectReference _this, ManagedObjectReference pod, string key, System.AsyncCallback callback, object asyncState) {
            // The values go in the same order as the blocking form. Finish the call with
            // EndApplyStorageDrsRecommendationToPod_Task.
            return this.BeginInvoke("ApplyStorageDrsRecommendationToPod_Task", new object[] {
                        _this,
                        pod,
                        key}, callback, asyncState);
        }
        
        public ManagedObjectReference EndApplyStorageDrsRecommendationToPod_Task(System.IAsyncResult asyncResult) {
            // Any call failure is rethrown here before the reference is cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ApplyStorageDrsRecommendationToPod_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pod, string key) {
            // A null userState allows only one outstanding call of this operation.
            this.ApplyStorageDrsRecommendationToPod_TaskAsync(_this, pod, key, null);
        }
        
        public void ApplyStorageDrsRecommendationToPod_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pod, string key, object userState) {
            if ((this.ApplyStorageDrsRecommendationToPod_TaskOperationCompleted == null)) {
                this.ApplyStorageDrsRecommendationToPod_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyStorageDrsRecommendationToPod_TaskOperationCompleted);
            }
            // The completion delegate is created once and then reused for every later call of this
            // operation.
            this.InvokeAsync("ApplyStorageDrsRecommendationToPod_Task", new object[] {
                        _this,
                        pod,
                        key}, this.ApplyStorageDrsRecommendationToPod_TaskOperationCompleted, userState);
        }
        
        private void OnApplyStorageDrsRecommendationToPod_TaskOperationCompleted(object arg) {
            if ((this.ApplyStorageDrsRecommendationToPod_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned reference reaches handlers through
                // ApplyStorageDrsRecommendationToPod_TaskCompletedEventArgs.
                this.ApplyStorageDrsRecommendationToPod_TaskCompleted(this, new ApplyStorageDrsRecommendationToPod_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ApplyStorageDrsRecommendation_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("key")] string[] key) {
            // The whole array occupies the second slot. The serializer expands it as described on
            // the parameter.
            object[] results = this.Invoke("ApplyStorageDrsRecommendation_Task", new object[] {
                        _this,
                        key});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginApplyStorageDrsRecommendation_Task(ManagedObjectReference _this, string[] key, System.AsyncCallback callback, object asyncState) {
            // Serialization follows the blocking method's metadata, which is matched by the
            // operation name, so the keys are still sent as repeated elements.
            return this.BeginInvoke("ApplyStorageDrsRecommendation_Task", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        public ManagedObjectReference EndApplyStorageDrsRecommendation_Task(System.IAsyncResult asyncResult) {
            // A fault from the call is rethrown before the returned reference is cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that takes a state object. Only one call
        /// with no state object may be pending at a time.
        /// </summary>
        public void ApplyStorageDrsRecommendation_TaskAsync(ManagedObjectReference _this, string[] key) {
            this.ApplyStorageDrsRecommendation_TaskAsync(_this, key, null);
        }
    }
}
