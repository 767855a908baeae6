/*
 * Client-side SOAP proxy operations for a vim25 web service, where each call targets a server-side
 * object named by the ManagedObjectReference passed first. Most operations come in three call
 * styles that share one wire format: a blocking method built on Invoke, a Begin/End pair built on
 * BeginInvoke and EndInvoke, and an event-based Async method built on InvokeAsync. In the
 * event-based style, completion flows through a private On...OperationCompleted handler to a
 * public ...Completed event. Arguments travel as a positional object array whose order matches the
 * C# parameter list, and any return value comes back as the first element of a result array.
 */
namespace Vim25Api {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3;
    
    
    /// <remarks/>
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        public void QueryFirmwareConfigUploadURLAsync(ManagedObjectReference _this, object userState) {
            // The SendOrPostCallback is built only on the first event-based call of this operation
            // and then reused by every later call on the same proxy instance.
            if ((this.QueryFirmwareConfigUploadURLOperationCompleted == null)) {
                // The delegate targets the private handler below, which turns the framework's
                // InvokeCompletedEventArgs into this operation's own event argument type.
                this.QueryFirmwareConfigUploadURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryFirmwareConfigUploadURLOperationCompleted);
            }
            // The one-element array carries only the target reference; InvokeAsync serializes it
            // using the SOAP metadata declared on the blocking method of the same name.
            object[] parameters = new object[] {
                    _this};
            // InvokeAsync returns at once. When the call ends, the framework posts the cached
            // callback to the synchronization context that was current at this call, passing an
            // InvokeCompletedEventArgs with the results, any error, the cancel flag and userState.
            this.InvokeAsync("QueryFirmwareConfigUploadURL", parameters, this.QueryFirmwareConfigUploadURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished QueryFirmwareConfigUploadURL call; arg is the
        /// InvokeCompletedEventArgs that InvokeAsync produced for that call.
        /// </summary>
        private void OnQueryFirmwareConfigUploadURLOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so callers must
            // subscribe to the event before calling the Async method if they want results or
            // faults.
            if ((this.QueryFirmwareConfigUploadURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on unchanged so the typed event args can expose the return
                // value; a fault or cancellation arrives in Error and Cancelled rather than being
                // thrown.
                this.QueryFirmwareConfigUploadURLCompleted(this, new QueryFirmwareConfigUploadURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestoreFirmwareConfiguration(ManagedObjectReference _this, bool force) {
            // Invoke finds the SOAP metadata by this name string, so it must equal the C# method
            // name exactly. The array order, _this then force, fixes the order of child elements
            // in the wrapped request. The call blocks until the reply arrives, and a SOAP fault is
            // raised here as an exception.
            this.Invoke("RestoreFirmwareConfiguration", new object[] {
                        _this,
                        force});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRestoreFirmwareConfiguration(ManagedObjectReference _this, bool force, System.AsyncCallback callback, object asyncState) {
            // Sends the same request as the blocking method but returns immediately; callback runs
            // once the reply is in, and asyncState is handed back through the returned
            // IAsyncResult.
            return this.BeginInvoke("RestoreFirmwareConfiguration", new object[] {
                        _this,
                        force}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRestoreFirmwareConfiguration(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any error it hit, so this
            // is where a fault from the Begin path surfaces. The result array is dropped because
            // the operation returns nothing.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RestoreFirmwareConfigurationAsync(ManagedObjectReference _this, bool force) {
            // Forwards with a null userState, so this call cannot be told apart from other
            // in-flight calls by the UserState seen in the completion event.
            this.RestoreFirmwareConfigurationAsync(_this, force, null);
        }
        
        /// <remarks/>
        public void RestoreFirmwareConfigurationAsync(ManagedObjectReference _this, bool force, object userState) {
            // Same lazy caching as the other Async methods; once set, the field keeps the same
            // handler for the life of the proxy.
            if ((this.RestoreFirmwareConfigurationOperationCompleted == null)) {
                this.RestoreFirmwareConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreFirmwareConfigurationOperationCompleted);
            }
            // The bool force is boxed into the array after _this, in the same position the
            // blocking method uses, so both styles produce identical requests.
            object[] parameters = new object[] {
                    _this,
                    force};
            // The userState given here is the one returned in AsyncCompletedEventArgs.UserState,
            // letting a handler match the completion to this call.
            this.InvokeAsync("RestoreFirmwareConfiguration", parameters, this.RestoreFirmwareConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Operations with no return value complete with a plain AsyncCompletedEventArgs, so the
        /// Results array from the framework is not used here.
        /// </summary>
        private void OnRestoreFirmwareConfigurationOperationCompleted(object arg) {
            if ((this.RestoreFirmwareConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds any SOAP fault or transport failure; handlers should check it and
                // Cancelled before treating the restore as done.
                this.RestoreFirmwareConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshGraphicsManager(ManagedObjectReference _this) {
            // Sends only the object reference; with a void return, the result array Invoke gives
            // back is ignored.
            this.Invoke("RefreshGraphicsManager", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshGraphicsManager(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts the same one-argument request without blocking; pair every call with
            // EndRefreshGraphicsManager to observe failures.
            return this.BeginInvoke("RefreshGraphicsManager", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshGraphicsManager(System.IAsyncResult asyncResult) {
            // Completes the Begin call and rethrows any exception from it; no value is extracted
            // since the operation returns nothing.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshGraphicsManagerAsync(ManagedObjectReference _this) {
            // Convenience overload that supplies a null userState to the full Async overload.
            this.RefreshGraphicsManagerAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshGraphicsManagerAsync(ManagedObjectReference _this, object userState) {
            // Creates the completion callback on first use only; later calls reuse the cached
            // delegate.
            if ((this.RefreshGraphicsManagerOperationCompleted == null)) {
                this.RefreshGraphicsManagerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshGraphicsManagerOperationCompleted);
            }
            object[] parameters = new object[] {
                    _this};
            // Returns immediately; completion is reported through RefreshGraphicsManagerCompleted
            // on the synchronization context captured at this call.
            this.InvokeAsync("RefreshGraphicsManager", parameters, this.RefreshGraphicsManagerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous refresh completes and forwards the outcome only if someone
        /// subscribed.
        /// </summary>
        private void OnRefreshGraphicsManagerOperationCompleted(object arg) {
            if ((this.RefreshGraphicsManagerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded because the operation yields
                // no data.
                this.RefreshGraphicsManagerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool IsSharedGraphicsActive(ManagedObjectReference _this) {
            // The response's returnval element, named by the return attribute above, is
            // deserialized into the first slot of the result array.
            object[] results = this.Invoke("IsSharedGraphicsActive", new object[] {
                        _this});
            // Unboxing turns the deserialized object back into a bool; a returnval of true in the
            // reply gives true here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsSharedGraphicsActive(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Sends the same request as IsSharedGraphicsActive without waiting; the bool is read
            // later in the End method.
            return this.BeginInvoke("IsSharedGraphicsActive", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsSharedGraphicsActive(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply is in and rethrows any fault, then hands back the
            // same result array shape as Invoke.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking call, so both styles return the identical value for
            // the same reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsSharedGraphicsActiveAsync(ManagedObjectReference _this) {
            // Forwards with a null userState to the full overload.
            this.IsSharedGraphicsActiveAsync(_this, null);
        }
        
        /// <remarks/>
        public void IsSharedGraphicsActiveAsync(ManagedObjectReference _this, object userState) {
            // Lazily builds and caches the completion callback for this operation.
            if ((this.IsSharedGraphicsActiveOperationCompleted == null)) {
                this.IsSharedGraphicsActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsSharedGraphicsActiveOperationCompleted);
            }
            object[] parameters = new object[] {
                    _this};
            // Returns at once; the bool arrives later inside
            // IsSharedGraphicsActiveCompletedEventArgs.
            this.InvokeAsync("IsSharedGraphicsActive", parameters, this.IsSharedGraphicsActiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's completion data into the typed event for this query.
        /// </summary>
        private void OnIsSharedGraphicsActiveOperationCompleted(object arg) {
            if ((this.IsSharedGraphicsActiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed in so the typed event args can read the bool from its first
                // element instead of the caller casting it.
                this.IsSharedGraphicsActiveCompleted(this, new IsSharedGraphicsActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshHealthStatusSystem(ManagedObjectReference _this) {
            // A void call carrying only the target reference; any fault surfaces here as an
            // exception.
            this.Invoke("RefreshHealthStatusSystem", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshHealthStatusSystem(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of RefreshHealthStatusSystem; the matching End call must be made
            // to surface errors.
            return this.BeginInvoke("RefreshHealthStatusSystem", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshHealthStatusSystem(System.IAsyncResult asyncResult) {
            // Waits for completion if needed and rethrows any failure from the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshHealthStatusSystemAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.RefreshHealthStatusSystemAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshHealthStatusSystemAsync(ManagedObjectReference _this, object userState) {
            // Builds the callback once and reuses it for every later event-based call.
            if ((this.RefreshHealthStatusSystemOperationCompleted == null)) {
                this.RefreshHealthStatusSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshHealthStatusSystemOperationCompleted);
            }
            object[] parameters = new object[] {
                    _this};
            // Completion is reported through RefreshHealthStatusSystemCompleted, not through a
            // return value.
            this.InvokeAsync("RefreshHealthStatusSystem", parameters, this.RefreshHealthStatusSystemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of the asynchronous refresh.
        /// </summary>
        private void OnRefreshHealthStatusSystemOperationCompleted(object arg) {
            if ((this.RefreshHealthStatusSystemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs since the operation returns nothing.
                this.RefreshHealthStatusSystemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetSystemHealthInfo(ManagedObjectReference _this) {
            // Blocking void call with only the target reference; it completes once the server
            // replies or throws on a fault.
            this.Invoke("ResetSystemHealthInfo", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginResetSystemHealthInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts the reset request without waiting for the server.
            return this.BeginInvoke("ResetSystemHealthInfo", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndResetSystemHealthInfo(System.IAsyncResult asyncResult) {
            // Finishes the Begin call; exceptions from the request are rethrown here rather than
            // in the callback.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ResetSystemHealthInfoAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.ResetSystemHealthInfoAsync(_this, null);
        }
        
        /// <remarks/>
        public void ResetSystemHealthInfoAsync(ManagedObjectReference _this, object userState) {
            // Lazily caches the completion callback, as every Async method in this class does.
            if ((this.ResetSystemHealthInfoOperationCompleted == null)) {
                this.ResetSystemHealthInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetSystemHealthInfoOperationCompleted);
            }
            object[] parameters = new object[] {
                    _this};
            // Returns immediately; the outcome comes through ResetSystemHealthInfoCompleted.
            this.InvokeAsync("ResetSystemHealthInfo", parameters, this.ResetSystemHealthInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous reset finishes.
        /// </summary>
        private void OnResetSystemHealthInfoOperationCompleted(object arg) {
            if ((this.ResetSystemHealthInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only status fields because the operation returns no data.
                this.ResetSystemHealthInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string HostImageConfigGetAcceptance(ManagedObjectReference _this) {
            // The acceptance value arrives as the returnval element and is deserialized into the
            // first slot of the result array.
            object[] results = this.Invoke("HostImageConfigGetAcceptance", new object[] {
                        _this});
            // A reference cast, so whatever string the serializer produced is returned as is with
            // no conversion or trimming.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHostImageConfigGetAcceptance(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts the same one-argument query without blocking; the string is read in the End
            // method.
            return this.BeginInvoke("HostImageConfigGetAcceptance", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndHostImageConfigGetAcceptance(System.IAsyncResult asyncResult) {
            // Blocks until the query finishes and rethrows any fault before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking method, so both paths return the same string for the same
            // reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HostImageConfigGetAcceptanceAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.HostImageConfigGetAcceptanceAsync(_this, null);
        }
        
        /// <remarks/>
        public void HostImageConfigGetAcceptanceAsync(ManagedObjectReference _this, object userState) {
            // Builds the completion callback only once per proxy.
            if ((this.HostImageConfigGetAcceptanceOperationCompleted == null)) {
                this.HostImageConfigGetAcceptanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostImageConfigGetAcceptanceOperationCompleted);
            }
            object[] parameters = new object[] {
                    _this};
            // The string result arrives later through HostImageConfigGetAcceptanceCompleted.
            this.InvokeAsync("HostImageConfigGetAcceptance", parameters, this.HostImageConfigGetAcceptanceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous acceptance query finishes.
        /// </summary>
        private void OnHostImageConfigGetAcceptanceOperationCompleted(object arg) {
            if ((this.HostImageConfigGetAcceptanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed to the typed event args, which read the string from its first
                // element.
                this.HostImageConfigGetAcceptanceCompleted(this, new HostImageConfigGetAcceptanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostImageProfileSummary HostImageConfigGetProfile(ManagedObjectReference _this) {
            // The serializer builds a HostImageProfileSummary from the returnval element and
            // places it in the first slot of the result array.
            object[] results = this.Invoke("HostImageConfigGetProfile", new object[] {
                        _this});
            // The cast only retypes the object the serializer already built; no copy or conversion
            // happens here.
            return ((HostImageProfileSummary)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHostImageConfigGetProfile(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts the profile query without blocking.
            return this.BeginInvoke("HostImageConfigGetProfile", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostImageProfileSummary EndHostImageConfigGetProfile(System.IAsyncResult asyncResult) {
            // Waits for and completes the Begin call, rethrowing any error before the cast below.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking call.
            return ((HostImageProfileSummary)(results[0]));
        }
        
        /// <remarks/>
        public void HostImageConfigGetProfileAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.HostImageConfigGetProfileAsync(_this, null);
        }
        
        /// <remarks/>
        public void HostImageConfigGetProfileAsync(ManagedObjectReference _this, object userState) {
            // Caches the completion callback on first use.
            if ((this.HostImageConfigGetProfileOperationCompleted == null)) {
                this.HostImageConfigGetProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostImageConfigGetProfileOperationCompleted);
            }
            object[] parameters = new object[] {
                    _this};
            // The profile summary is delivered later through HostImageConfigGetProfileCompleted.
            this.InvokeAsync("HostImageConfigGetProfile", parameters, this.HostImageConfigGetProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous profile query completes.
        /// </summary>
        private void OnHostImageConfigGetProfileOperationCompleted(object arg) {
            if ((this.HostImageConfigGetProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive Results so they can expose the deserialized
                // summary.
                this.HostImageConfigGetProfileCompleted(this, new HostImageConfigGetProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateHostImageAcceptanceLevel(ManagedObjectReference _this, string newAcceptanceLevel) {
            // Argument order is _this then newAcceptanceLevel, matching the parameter list; the
            // string is sent unchanged as the new level.
            this.Invoke("UpdateHostImageAcceptanceLevel", new object[] {
                        _this,
                        newAcceptanceLevel});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateHostImageAcceptanceLevel(ManagedObjectReference _this, string newAcceptanceLevel, System.AsyncCallback callback, object asyncState) {
            // Same two-argument request as the blocking method, started without waiting.
            return this.BeginInvoke("UpdateHostImageAcceptanceLevel", new object[] {
                        _this,
                        newAcceptanceLevel}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateHostImageAcceptanceLevel(System.IAsyncResult asyncResult) {
            // Completes the update and rethrows any fault; there is no return value to extract.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateHostImageAcceptanceLevelAsync(ManagedObjectReference _this, string newAcceptanceLevel) {
            // Forwards both arguments with a null userState.
            this.UpdateHostImageAcceptanceLevelAsync(_this, newAcceptanceLevel, null);
        }
        
        /// <remarks/>
        public void UpdateHostImageAcceptanceLevelAsync(ManagedObjectReference _this, string newAcceptanceLevel, object userState) {
            // Lazily creates the completion callback for this operation.
            if ((this.UpdateHostImageAcceptanceLevelOperationCompleted == null)) {
                this.UpdateHostImageAcceptanceLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHostImageAcceptanceLevelOperationCompleted);
            }
            // Both arguments are packed in declaration order so the wrapped request matches the
            // blocking form.
            object[] parameters = new object[] {
                    _this,
                    newAcceptanceLevel};
            // Returns at once; completion is reported through
            // UpdateHostImageAcceptanceLevelCompleted.
            this.InvokeAsync("UpdateHostImageAcceptanceLevel", parameters, this.UpdateHostImageAcceptanceLevelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous update completes.
        /// </summary>
        private void OnUpdateHostImageAcceptanceLevelOperationCompleted(object arg) {
            if ((this.UpdateHostImageAcceptanceLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status fields are forwarded since the update returns nothing.
                this.UpdateHostImageAcceptanceLevelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IscsiStatus QueryVnicStatus(ManagedObjectReference _this, string vnicDevice) {
            // Sends the target reference and vnicDevice in that order; the reply's returnval
            // becomes an IscsiStatus in the first result slot.
            object[] results = this.Invoke("QueryVnicStatus", new object[] {
                        _this,
                        vnicDevice});
            // Retypes the deserialized object as the status returned to the caller.
            return ((IscsiStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryVnicStatus(ManagedObjectReference _this, string vnicDevice, System.AsyncCallback callback, object asyncState) {
            // Starts the vnic status query without blocking.
            return this.BeginInvoke("QueryVnicStatus", new object[] {
                        _this,
                        vnicDevice}, callback, asyncState);
        }
        
        /// <remarks/>
        public IscsiStatus EndQueryVnicStatus(System.IAsyncResult asyncResult) {
            // Blocks until the query completes and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking method, so both styles yield the same IscsiStatus for the
            // same reply.
            return ((IscsiStatus)(results[0]));
        }
        
        /// <remarks/>
        public void QueryVnicStatusAsync(ManagedObjectReference _this, string vnicDevice) {
            // Forwards with a null userState.
            this.QueryVnicStatusAsync(_this, vnicDevice, null);
        }
        
        /// <remarks/>
        public void QueryVnicStatusAsync(ManagedObjectReference _this, string vnicDevice, object userState) {
            // Caches the completion callback on first use.
            if ((this.QueryVnicStatusOperationCompleted == null)) {
                this.QueryVnicStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVnicStatusOperationCompleted);
            }
            // Packs _this and vnicDevice in the order the wrapped request expects.
            object[] parameters = new object[] {
                    _this,
                    vnicDevice};
            // The status arrives later through QueryVnicStatusCompleted.
            this.InvokeAsync("QueryVnicStatus", parameters, this.QueryVnicStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous vnic query finishes.
        /// </summary>
        private void OnQueryVnicStatusOperationCompleted(object arg) {
            if ((this.QueryVnicStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed event args so a handler can read the IscsiStatus.
                this.QueryVnicStatusCompleted(this, new QueryVnicStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IscsiStatus QueryPnicStatus(ManagedObjectReference _this, string pnicDevice) {
            // Same shape as QueryVnicStatus but sends pnicDevice as the second argument and a
            // different operation name.
            object[] results = this.Invoke("QueryPnicStatus", new object[] {
                        _this,
                        pnicDevice});
            // Retypes the first result slot as IscsiStatus.
            return ((IscsiStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPnicStatus(ManagedObjectReference _this, string pnicDevice, System.AsyncCallback callback, object asyncState) {
            // Starts the pnic status query without blocking.
            return this.BeginInvoke("QueryPnicStatus", new object[] {
                        _this,
                        pnicDevice}, callback, asyncState);
        }
        
        /// <remarks/>
        public IscsiStatus EndQueryPnicStatus(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking call.
            return ((IscsiStatus)(results[0]));
        }
        
        /// <remarks/>
        public void QueryPnicStatusAsync(ManagedObjectReference _this, string pnicDevice) {
            // Forwards with a null userState.
            this.QueryPnicStatusAsync(_this, pnicDevice, null);
        }
        
        /// <remarks/>
        public void QueryPnicStatusAsync(ManagedObjectReference _this, string pnicDevice, object userState) {
            // Builds the completion callback once.
            if ((this.QueryPnicStatusOperationCompleted == null)) {
                this.QueryPnicStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPnicStatusOperationCompleted);
            }
            // Packs _this and pnicDevice in declaration order.
            object[] parameters = new object[] {
                    _this,
                    pnicDevice};
            // Result is delivered through QueryPnicStatusCompleted.
            this.InvokeAsync("QueryPnicStatus", parameters, this.QueryPnicStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous pnic query finishes.
        /// </summary>
        private void OnQueryPnicStatusOperationCompleted(object arg) {
            if ((this.QueryPnicStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so the typed event args can expose the status.
                this.QueryPnicStatusCompleted(this, new QueryPnicStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IscsiPortInfo[] QueryBoundVnics(ManagedObjectReference _this, string iScsiHbaName) {
            // The return attribute maps each repeated returnval element in the reply to one
            // IscsiPortInfo, and the serializer gathers them into an array in the first result
            // slot.
            object[] results = this.Invoke("QueryBoundVnics", new object[] {
                        _this,
                        iScsiHbaName});
            // Casts the whole array at once; its length equals the number of returnval elements
            // the serializer read.
            return ((IscsiPortInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryBoundVnics(ManagedObjectReference _this, string iScsiHbaName, System.AsyncCallback callback, object asyncState) {
            // Starts the bound-vnic query without blocking.
            return this.BeginInvoke("QueryBoundVnics", new object[] {
                        _this,
                        iScsiHbaName}, callback, asyncState);
        }
        
        /// <remarks/>
        public IscsiPortInfo[] EndQueryBoundVnics(System.IAsyncResult asyncResult) {
            // Completes the query and rethrows any fault before the array is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the blocking method.
            return ((IscsiPortInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryBoundVnicsAsync(ManagedObjectReference _this, string iScsiHbaName) {
            // Forwards with a null userState.
            this.QueryBoundVnicsAsync(_this, iScsiHbaName, null);
        }
        
        /// <remarks/>
        public void QueryBoundVnicsAsync(ManagedObjectReference _this, string iScsiHbaName, object userState) {
            // Caches the completion callback on first use.
            if ((this.QueryBoundVnicsOperationCompleted == null)) {
                this.QueryBoundVnicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryBoundVnicsOperationCompleted);
            }
            // Packs _this and iScsiHbaName in declaration order.
            object[] parameters = new object[] {
                    _this,
                    iScsiHbaName};
            // The array arrives later through QueryBoundVnicsCompleted.
            this.InvokeAsync("QueryBoundVnics", parameters, this.QueryBoundVnicsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous bound-vnic query finishes.
        /// </summary>
        private void OnQueryBoundVnicsOperationCompleted(object arg) {
            if ((this.QueryBoundVnicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive Results to expose the IscsiPortInfo array.
                this.QueryBoundVnicsCompleted(this, new QueryBoundVnicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IscsiPortInfo[] QueryCandidateNics(ManagedObjectReference _this, string iScsiHbaName) {
            // Same request and response shape as QueryBoundVnics; only the operation name differs,
            // so the server decides which ports are returned.
            object[] results = this.Invoke("QueryCandidateNics", new object[] {
                        _this,
                        iScsiHbaName});
            // Casts the first result slot to the port info array.
            return ((IscsiPortInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryCandidateNics(ManagedObjectReference _this, string iScsiHbaName, System.AsyncCallback callback, object asyncState) {
            // Starts the candidate query without blocking.
            return this.BeginInvoke("QueryCandidateNics", new object[] {
                        _this,
                        iScsiHbaName}, callback, asyncState);
        }
        
        /// <remarks/>
        public IscsiPortInfo[] EndQueryCandidateNics(System.IAsyncResult asyncResult) {
            // Completes the query and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the blocking call.
            return ((IscsiPortInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryCandidateNicsAsync(ManagedObjectReference _this, string iScsiHbaName) {
            // Forwards with a null userState.
            this.QueryCandidateNicsAsync(_this, iScsiHbaName, null);
        }
        
        /// <remarks/>
        public void QueryCandidateNicsAsync(ManagedObjectReference _this, string iScsiHbaName, object userState) {
            // Caches the completion callback on first use.
            if ((this.QueryCandidateNicsOperationCompleted == null)) {
                this.QueryCandidateNicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryCandidateNicsOperationCompleted);
            }
            // Packs _this and iScsiHbaName in declaration order.
            object[] parameters = new object[] {
                    _this,
                    iScsiHbaName};
            // The candidate list arrives through QueryCandidateNicsCompleted.
            this.InvokeAsync("QueryCandidateNics", parameters, this.QueryCandidateNicsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous candidate query finishes.
        /// </summary>
        private void OnQueryCandidateNicsOperationCompleted(object arg) {
            if ((this.QueryCandidateNicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so the typed event args can expose the array.
                this.QueryCandidateNicsCompleted(this, new QueryCandidateNicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BindVnic(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice) {
            // Three positional arguments, _this, iScsiHbaName, then vnicDevice; swapping the two
            // strings would silently send each in the other's element.
            this.Invoke("BindVnic", new object[] {
                        _this,
                        iScsiHbaName,
                        vnicDevice});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBindVnic(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice, System.AsyncCallback callback, object asyncState) {
            // Same three-argument request started without blocking.
            return this.BeginInvoke("BindVnic", new object[] {
                        _this,
                        iScsiHbaName,
                        vnicDevice}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndBindVnic(System.IAsyncResult asyncResult) {
            // Completes the bind and rethrows any fault; nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void BindVnicAsync(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice) {
            // Forwards all three arguments with a null userState.
            this.BindVnicAsync(_this, iScsiHbaName, vnicDevice, null);
        }
        
        /// <remarks/>
        public void BindVnicAsync(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice, object userState) {
            // Caches the completion callback on first use.
            if ((this.BindVnicOperationCompleted == null)) {
                this.BindVnicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindVnicOperationCompleted);
            }
            // Array order must match the blocking method so both styles produce the same request.
            object[] parameters = new object[] {
                    _this,
                    iScsiHbaName,
                    vnicDevice};
            // Completion is reported through BindVnicCompleted.
            this.InvokeAsync("BindVnic", parameters, this.BindVnicOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous bind finishes.
        /// </summary>
        private void OnBindVnicOperationCompleted(object arg) {
            if ((this.BindVnicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status fields are forwarded since binding returns no data.
                this.BindVnicCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnbindVnic(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice, bool force) {
            // Four positional arguments in parameter order, with the bool force last; this
            // blocking call returns nothing and throws on a fault.
            this.Invoke("UnbindVnic", new object[] {
                        _this,
                        iScsiHbaName,
                        vnicDevice,
                        force});
        }
    }
}
