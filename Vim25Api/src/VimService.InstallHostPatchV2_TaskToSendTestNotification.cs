/*
 * Client-side SOAP proxy members for vim25 operations: host patch install, uninstall and query,
 * object and service refresh, PCI passthrough and power policy updates, host service control, SNMP
 * agent reconfiguration and a test notification. Each operation has four forms, and all of them go
 * through the base protocol: a blocking call through Invoke, a Begin/End pair through BeginInvoke
 * and EndInvoke, and an event-based XxxAsync call through InvokeAsync. The XxxAsync completion
 * goes through a lazily created SendOrPostCallback to a private OnXxxOperationCompleted handler,
 * which raises the public Completed event. The base class finds the SOAP metadata by the operation
 * name string and serializes the argument array by position. That name and that order must
 * therefore match the annotated blocking method. Every call takes a ManagedObjectReference as
 * _this, naming the server-side object the request acts on.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml;

    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Completion handler for InstallHostPatch_Task calls started with InvokeAsync, which
        /// passes an InvokeCompletedEventArgs as arg. When nothing is subscribed to
        /// InstallHostPatch_TaskCompleted, the outcome is dropped without notice, including any
        /// Error.
        /// </summary>
        private void OnInstallHostPatch_TaskOperationCompleted(object arg) {
            if ((this.InstallHostPatch_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed event args so
                // subscribers can read the returned value without casting the raw object array
                // themselves.
                this.InstallHostPatch_TaskCompleted(this, new InstallHostPatch_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a document/literal wrapped request with SOAP action urn:vim25/5.5, with request
        /// and response elements in the urn:vim25 namespace. Each string array has its own
        /// XmlElement name, so items go out as repeated metaUrls, bundleUrls and vibUrls elements,
        /// not inside a wrapper element. The returnval element of the response becomes the method
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference InstallHostPatchV2_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("metaUrls")] string[] metaUrls, [System.Xml.Serialization.XmlElementAttribute("bundleUrls")] string[] bundleUrls, [System.Xml.Serialization.XmlElementAttribute("vibUrls")] string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            // Blocks until the response arrives. A server fault is thrown as an exception from
            // Invoke, so the return line never runs. The array order _this, metaUrls, bundleUrls,
            // vibUrls, spec must stay aligned with the parameter list, or values are serialized
            // under the wrong element names.
            object[] results = this.Invoke("InstallHostPatchV2_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        vibUrls,
                        spec});
            // The response has one out value, so it sits at index zero. The cast to
            // ManagedObjectReference matches the type declared on the returnval element.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInstallHostPatchV2_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The returned IAsyncResult must later be
            // passed to EndInstallHostPatchV2_Task. The callback runs when the response is ready,
            // and asyncState comes back through IAsyncResult.AsyncState.
            return this.BeginInvoke("InstallHostPatchV2_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        vibUrls,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndInstallHostPatchV2_Task(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any failure it hit.
            // Errors from the Begin call therefore surface here, not at
            // BeginInstallHostPatchV2_Task.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form: element zero of the deserialized response holds
            // the returnval reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void InstallHostPatchV2_TaskAsync(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            // Forwards a null userState, so a completion handler has no caller token to tell this
            // call apart from others.
            this.InstallHostPatchV2_TaskAsync(_this, metaUrls, bundleUrls, vibUrls, spec, null);
        }
        
        /// <remarks/>
        public void InstallHostPatchV2_TaskAsync(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec, object userState) {
            // The SendOrPostCallback is built on first use and kept in the field. Later calls
            // reuse that delegate instead of creating a new one each time.
            if ((this.InstallHostPatchV2_TaskOperationCompleted == null)) {
                this.InstallHostPatchV2_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallHostPatchV2_TaskOperationCompleted);
            }
            // Returns at once. InvokeAsync captures the synchronization context current at call
            // time and posts the completion through it, so in a UI application the handler below
            // runs back on the calling thread.
            this.InvokeAsync("InstallHostPatchV2_Task", new object[] {
                        _this,
                        metaUrls,
                        bundleUrls,
                        vibUrls,
                        spec}, this.InstallHostPatchV2_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the event-based InstallHostPatchV2_Task call. It raises
        /// InstallHostPatchV2_TaskCompleted only when at least one subscriber exists, and otherwise
        /// discards the result.
        /// </summary>
        private void OnInstallHostPatchV2_TaskOperationCompleted(object arg) {
            if ((this.InstallHostPatchV2_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled request still reaches this line, with Error or Cancelled
                // set. The typed args carry the raw Results array alongside them.
                this.InstallHostPatchV2_TaskCompleted(this, new InstallHostPatchV2_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same binding as the install calls. bulletinIds is written as one bulletinIds
        /// element per string, and the returnval element of the response is the method result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UninstallHostPatch_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("bulletinIds")] string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec) {
            // No check on bulletinIds or spec happens before sending; whatever they hold is
            // serialized as is. The order _this, bulletinIds, spec mirrors the parameter list.
            object[] results = this.Invoke("UninstallHostPatch_Task", new object[] {
                        _this,
                        bulletinIds,
                        spec});
            // Index zero is the only out value of this operation.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUninstallHostPatch_Task(ManagedObjectReference _this, string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec, System.AsyncCallback callback, object asyncState) {
            // Pair each IAsyncResult from this method with one call to EndUninstallHostPatch_Task
            // to collect either the reference or the exception.
            return this.BeginInvoke("UninstallHostPatch_Task", new object[] {
                        _this,
                        bulletinIds,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUninstallHostPatch_Task(System.IAsyncResult asyncResult) {
            // Rethrows any fault raised while the request ran in the background.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UninstallHostPatch_TaskAsync(ManagedObjectReference _this, string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec) {
            // Shorthand that supplies a null userState.
            this.UninstallHostPatch_TaskAsync(_this, bulletinIds, spec, null);
        }
        
        /// <remarks/>
        public void UninstallHostPatch_TaskAsync(ManagedObjectReference _this, string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec, object userState) {
            // Creates the delegate once, bound to this operation's own handler, so completions are
            // not routed to another operation's Completed event.
            if ((this.UninstallHostPatch_TaskOperationCompleted == null)) {
                this.UninstallHostPatch_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUninstallHostPatch_TaskOperationCompleted);
            }
            // Starts the request. The result arrives only through
            // UninstallHostPatch_TaskCompleted.
            this.InvokeAsync("UninstallHostPatch_Task", new object[] {
                        _this,
                        bulletinIds,
                        spec}, this.UninstallHostPatch_TaskOperationCompleted, userState);
        }
        
        private void OnUninstallHostPatch_TaskOperationCompleted(object arg) {
            if ((this.UninstallHostPatch_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a subscriber exists. Otherwise the returned reference and any
                // error are lost.
                this.UninstallHostPatch_TaskCompleted(this, new UninstallHostPatch_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the target object and the spec. Like the two other patch calls, it yields
        /// just the returnval reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference QueryHostPatch_Task(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec) {
            // Blocking call with the argument order _this, spec. A fault is thrown from here.
            object[] results = this.Invoke("QueryHostPatch_Task", new object[] {
                        _this,
                        spec});
            // Casts the single out value to the declared return type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryHostPatch_Task(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. Hand the IAsyncResult to EndQueryHostPatch_Task to get the
            // reference.
            return this.BeginInvoke("QueryHostPatch_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndQueryHostPatch_Task(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure from the background request.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void QueryHostPatch_TaskAsync(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec) {
            // Null userState overload.
            this.QueryHostPatch_TaskAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void QueryHostPatch_TaskAsync(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec, object userState) {
            // One-time creation of the completion delegate for this operation.
            if ((this.QueryHostPatch_TaskOperationCompleted == null)) {
                this.QueryHostPatch_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryHostPatch_TaskOperationCompleted);
            }
            // Result and errors are reported only through QueryHostPatch_TaskCompleted.
            this.InvokeAsync("QueryHostPatch_Task", new object[] {
                        _this,
                        spec}, this.QueryHostPatch_TaskOperationCompleted, userState);
        }
        
        private void OnQueryHostPatch_TaskOperationCompleted(object arg) {
            if ((this.QueryHostPatch_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the typed args so handlers get a typed result.
                this.QueryHostPatch_TaskCompleted(this, new QueryHostPatch_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The void signature and the missing returnval attribute mean the response carries no
        /// value. The blocking call signals success only by returning without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Refresh(ManagedObjectReference _this) {
            // The object array returned by Invoke is ignored because the response has no out
            // values.
            this.Invoke("Refresh", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefresh(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form for Refresh. The IAsyncResult it returns still has to be ended to learn
            // whether the call failed.
            return this.BeginInvoke("Refresh", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefresh(System.IAsyncResult asyncResult) {
            // Called even though nothing is returned, because EndInvoke is where a fault from the
            // request is rethrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshAsync(ManagedObjectReference _this) {
            // Null userState overload.
            this.RefreshAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshAsync(ManagedObjectReference _this, object userState) {
            if ((this.RefreshOperationCompleted == null)) {
                // Lazy, one-time creation of the Refresh completion delegate.
                this.RefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshOperationCompleted);
            }
            // Completion comes only through RefreshCompleted.
            this.InvokeAsync("Refresh", new object[] {
                        _this}, this.RefreshOperationCompleted, userState);
        }
        
        private void OnRefreshOperationCompleted(object arg) {
            if ((this.RefreshCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough because a void operation has no Results
                // to pass on. Only Error, Cancelled and UserState are forwarded.
                this.RefreshCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends config as repeated config elements, one per HostPciPassthruConfig. The whole array
        /// goes in a single request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePassthruConfig(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("config")] HostPciPassthruConfig[] config) {
            // Blocking call. A null or empty config array is not checked here and is serialized as
            // given.
            this.Invoke("UpdatePassthruConfig", new object[] {
                        _this,
                        config});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePassthruConfig(ManagedObjectReference _this, HostPciPassthruConfig[] config, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. Pair it with EndUpdatePassthruConfig to observe failure.
            return this.BeginInvoke("UpdatePassthruConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePassthruConfig(System.IAsyncResult asyncResult) {
            // The only place a fault from the Begin form becomes visible.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePassthruConfigAsync(ManagedObjectReference _this, HostPciPassthruConfig[] config) {
            // Null userState overload.
            this.UpdatePassthruConfigAsync(_this, config, null);
        }
        
        /// <remarks/>
        public void UpdatePassthruConfigAsync(ManagedObjectReference _this, HostPciPassthruConfig[] config, object userState) {
            if ((this.UpdatePassthruConfigOperationCompleted == null)) {
                // Builds the completion delegate once and reuses it on later calls.
                this.UpdatePassthruConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePassthruConfigOperationCompleted);
            }
            // Completion comes only through UpdatePassthruConfigCompleted.
            this.InvokeAsync("UpdatePassthruConfig", new object[] {
                        _this,
                        config}, this.UpdatePassthruConfigOperationCompleted, userState);
        }
        
        private void OnUpdatePassthruConfigOperationCompleted(object arg) {
            if ((this.UpdatePassthruConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only error, cancellation and user state are forwarded.
                this.UpdatePassthruConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// key is a plain int serialized as a key element. The proxy sends whatever value it is
        /// given, with no range check.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfigurePowerPolicy(ManagedObjectReference _this, int key) {
            // Blocking call. The int is boxed into the argument array, and success means no
            // exception was thrown.
            this.Invoke("ConfigurePowerPolicy", new object[] {
                        _this,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConfigurePowerPolicy(ManagedObjectReference _this, int key, System.AsyncCallback callback, object asyncState) {
            // Begin form for ConfigurePowerPolicy. asyncState comes back through the IAsyncResult.
            return this.BeginInvoke("ConfigurePowerPolicy", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndConfigurePowerPolicy(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the background request. There is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ConfigurePowerPolicyAsync(ManagedObjectReference _this, int key) {
            // Null userState overload.
            this.ConfigurePowerPolicyAsync(_this, key, null);
        }
        
        /// <remarks/>
        public void ConfigurePowerPolicyAsync(ManagedObjectReference _this, int key, object userState) {
            if ((this.ConfigurePowerPolicyOperationCompleted == null)) {
                // One-time creation of this operation's completion delegate.
                this.ConfigurePowerPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigurePowerPolicyOperationCompleted);
            }
            // Completion comes only through ConfigurePowerPolicyCompleted.
            this.InvokeAsync("ConfigurePowerPolicy", new object[] {
                        _this,
                        key}, this.ConfigurePowerPolicyOperationCompleted, userState);
        }
        
        private void OnConfigurePowerPolicyOperationCompleted(object arg) {
            if ((this.ConfigurePowerPolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Error, Cancelled and UserState. A void call has no result to pass on.
                this.ConfigurePowerPolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// id and policy are two string elements sent in that order. Swapping them in the argument
        /// array would send each value under the other's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServicePolicy(ManagedObjectReference _this, string id, string policy) {
            // Blocking call. Neither string is checked before serialization.
            this.Invoke("UpdateServicePolicy", new object[] {
                        _this,
                        id,
                        policy});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateServicePolicy(ManagedObjectReference _this, string id, string policy, System.AsyncCallback callback, object asyncState) {
            // Argument order must match the blocking form exactly, for the same positional reason.
            return this.BeginInvoke("UpdateServicePolicy", new object[] {
                        _this,
                        id,
                        policy}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateServicePolicy(System.IAsyncResult asyncResult) {
            // Surfaces any fault from the Begin call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateServicePolicyAsync(ManagedObjectReference _this, string id, string policy) {
            // Null userState overload.
            this.UpdateServicePolicyAsync(_this, id, policy, null);
        }
        
        /// <remarks/>
        public void UpdateServicePolicyAsync(ManagedObjectReference _this, string id, string policy, object userState) {
            if ((this.UpdateServicePolicyOperationCompleted == null)) {
                // Lazy, one-time delegate setup for this operation.
                this.UpdateServicePolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServicePolicyOperationCompleted);
            }
            // Completion comes only through UpdateServicePolicyCompleted.
            this.InvokeAsync("UpdateServicePolicy", new object[] {
                        _this,
                        id,
                        policy}, this.UpdateServicePolicyOperationCompleted, userState);
        }
        
        private void OnUpdateServicePolicyOperationCompleted(object arg) {
            if ((this.UpdateServicePolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation: only error, cancellation and user state reach subscribers.
                this.UpdateServicePolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the target object and one id string, sent as an id element. The start, stop,
        /// restart and uninstall operations below share this shape and differ only in the operation
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StartService(ManagedObjectReference _this, string id) {
            // Blocking call. A fault is thrown from here.
            this.Invoke("StartService", new object[] {
                        _this,
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStartService(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. End it with EndStartService.
            return this.BeginInvoke("StartService", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndStartService(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void StartServiceAsync(ManagedObjectReference _this, string id) {
            // Null userState overload.
            this.StartServiceAsync(_this, id, null);
        }
        
        /// <remarks/>
        public void StartServiceAsync(ManagedObjectReference _this, string id, object userState) {
            if ((this.StartServiceOperationCompleted == null)) {
                // One-time creation of this operation's completion delegate.
                this.StartServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartServiceOperationCompleted);
            }
            // Completion comes only through StartServiceCompleted.
            this.InvokeAsync("StartService", new object[] {
                        _this,
                        id}, this.StartServiceOperationCompleted, userState);
        }
        
        private void OnStartServiceOperationCompleted(object arg) {
            if ((this.StartServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state for the void call.
                this.StartServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as StartService. Only the operation name string sent to the server differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StopService(ManagedObjectReference _this, string id) {
            // Blocking call with the arguments _this, id.
            this.Invoke("StopService", new object[] {
                        _this,
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStopService(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            // Begin form. Pair it with EndStopService.
            return this.BeginInvoke("StopService", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndStopService(System.IAsyncResult asyncResult) {
            // Surfaces any fault from the background request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void StopServiceAsync(ManagedObjectReference _this, string id) {
            this.StopServiceAsync(_this, id, null);
        }
        
        /// <remarks/>
        public void StopServiceAsync(ManagedObjectReference _this, string id, object userState) {
            if ((this.StopServiceOperationCompleted == null)) {
                // Lazy, one-time delegate creation for StopService completions.
                this.StopServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopServiceOperationCompleted);
            }
            // Completion comes only through StopServiceCompleted.
            this.InvokeAsync("StopService", new object[] {
                        _this,
                        id}, this.StopServiceOperationCompleted, userState);
        }
        
        private void OnStopServiceOperationCompleted(object arg) {
            if ((this.StopServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state.
                this.StopServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same single-id shape. The name string RestartService must match this method for the base
        /// class to find its metadata.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestartService(ManagedObjectReference _this, string id) {
            // Blocking call. Success means no exception was thrown.
            this.Invoke("RestartService", new object[] {
                        _this,
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRestartService(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            // Begin form. Pair it with EndRestartService.
            return this.BeginInvoke("RestartService", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRestartService(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RestartServiceAsync(ManagedObjectReference _this, string id) {
            this.RestartServiceAsync(_this, id, null);
        }
        
        /// <remarks/>
        public void RestartServiceAsync(ManagedObjectReference _this, string id, object userState) {
            if ((this.RestartServiceOperationCompleted == null)) {
                // Builds the RestartService completion delegate once.
                this.RestartServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestartServiceOperationCompleted);
            }
            // Completion comes only through RestartServiceCompleted.
            this.InvokeAsync("RestartService", new object[] {
                        _this,
                        id}, this.RestartServiceOperationCompleted, userState);
        }
        
        private void OnRestartServiceOperationCompleted(object arg) {
            if ((this.RestartServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state.
                this.RestartServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same single-id shape as the other service calls, under the operation name
        /// UninstallService.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UninstallService(ManagedObjectReference _this, string id) {
            // Blocking call. Arguments are sent in parameter order.
            this.Invoke("UninstallService", new object[] {
                        _this,
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUninstallService(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            // Begin form. Pair it with EndUninstallService.
            return this.BeginInvoke("UninstallService", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUninstallService(System.IAsyncResult asyncResult) {
            // Surfaces any fault from the background request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UninstallServiceAsync(ManagedObjectReference _this, string id) {
            this.UninstallServiceAsync(_this, id, null);
        }
        
        /// <remarks/>
        public void UninstallServiceAsync(ManagedObjectReference _this, string id, object userState) {
            if ((this.UninstallServiceOperationCompleted == null)) {
                // One-time delegate creation for UninstallService completions.
                this.UninstallServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUninstallServiceOperationCompleted);
            }
            // Completion comes only through UninstallServiceCompleted.
            this.InvokeAsync("UninstallService", new object[] {
                        _this,
                        id}, this.UninstallServiceOperationCompleted, userState);
        }
        
        private void OnUninstallServiceOperationCompleted(object arg) {
            if ((this.UninstallServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state.
                this.UninstallServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the target object and returns nothing, like Refresh, but under a separate
        /// operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshServices(ManagedObjectReference _this) {
            // Blocking call. The returned array is ignored because there are no out values.
            this.Invoke("RefreshServices", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshServices(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form. Pair it with EndRefreshServices.
            return this.BeginInvoke("RefreshServices", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshServices(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshServicesAsync(ManagedObjectReference _this) {
            this.RefreshServicesAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshServicesAsync(ManagedObjectReference _this, object userState) {
            if ((this.RefreshServicesOperationCompleted == null)) {
                // Builds the RefreshServices completion delegate once.
                this.RefreshServicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshServicesOperationCompleted);
            }
            // Completion comes only through RefreshServicesCompleted.
            this.InvokeAsync("RefreshServices", new object[] {
                        _this}, this.RefreshServicesOperationCompleted, userState);
        }
        
        private void OnRefreshServicesOperationCompleted(object arg) {
            if ((this.RefreshServicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state.
                this.RefreshServicesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// spec is serialized as a HostSnmpConfigSpec element. The proxy checks nothing in it
        /// before sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReconfigureSnmpAgent(ManagedObjectReference _this, HostSnmpConfigSpec spec) {
            // Blocking call with the arguments _this, spec.
            this.Invoke("ReconfigureSnmpAgent", new object[] {
                        _this,
                        spec});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigureSnmpAgent(ManagedObjectReference _this, HostSnmpConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            // Begin form. Pair it with EndReconfigureSnmpAgent.
            return this.BeginInvoke("ReconfigureSnmpAgent", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReconfigureSnmpAgent(System.IAsyncResult asyncResult) {
            // Surfaces any fault from the background request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReconfigureSnmpAgentAsync(ManagedObjectReference _this, HostSnmpConfigSpec spec) {
            this.ReconfigureSnmpAgentAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void ReconfigureSnmpAgentAsync(ManagedObjectReference _this, HostSnmpConfigSpec spec, object userState) {
            if ((this.ReconfigureSnmpAgentOperationCompleted == null)) {
                // Lazy, one-time delegate creation for ReconfigureSnmpAgent completions.
                this.ReconfigureSnmpAgentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureSnmpAgentOperationCompleted);
            }
            // Completion comes only through ReconfigureSnmpAgentCompleted.
            this.InvokeAsync("ReconfigureSnmpAgent", new object[] {
                        _this,
                        spec}, this.ReconfigureSnmpAgentOperationCompleted, userState);
        }
        
        private void OnReconfigureSnmpAgentOperationCompleted(object arg) {
            if ((this.ReconfigureSnmpAgentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state.
                this.ReconfigureSnmpAgentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the target object and returns nothing. Success is signalled by the absence of
        /// an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendTestNotification(ManagedObjectReference _this) {
            // Blocking call. There is no response value to read.
            this.Invoke("SendTestNotification", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendTestNotification(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form. Pair it with EndSendTestNotification.
            return this.BeginInvoke("SendTestNotification", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSendTestNotification(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the background request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SendTestNotificationAsync(ManagedObjectReference _this) {
            // Null userState overload.
            this.SendTestNotificationAsync(_this, null);
        }
        
        /// <remarks/>
        public void SendTestNotificationAsync(ManagedObjectReference _this, object userState) {
            if ((this.SendTestNotificationOperationCompleted == null)) {
                // Builds the SendTestNotification completion delegate once and keeps it for reuse.
                this.SendTestNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTestNotificationOperationCompleted);
            }
            // Completion comes only through SendTestNotificationCompleted.
            this.InvokeAsync("SendTestNotification", new object[] {
                        _this}, this.SendTestNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same pattern as the other void handlers: it does nothing unless
        /// SendTestNotificationCompleted has a subscriber.
        /// </summary>
        private void OnSendTestNotificationOperationCompleted(object arg) {
            if ((this.SendTestNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Error, Cancelled and UserState. A void operation has no Results to pass
                // on.
                this.SendTestNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
