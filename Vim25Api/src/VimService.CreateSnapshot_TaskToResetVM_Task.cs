/*
 * Puts a set of virtual machine SOAP operations on the VimService client, and offers each one in
 * three calling styles: a blocking call, a Begin/End pair, and an event-style Async call. Every
 * style passes an operation name and an argument array to the base protocol's Invoke, BeginInvoke
 * or InvokeAsync. The base class finds the attributed synchronous method by that name and
 * serializes the array slot by slot against its parameters. Most operations return a
 * ManagedObjectReference read from slot 0 of the result array; ExtractOvfEnvironment returns a
 * string and RefreshStorageInfo returns nothing. Each Async form creates one SendOrPostCallback
 * per operation on first use and caches it, and that callback wraps the outcome in an args object
 * for a per-operation field.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using Microsoft.Web.Services3;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Description;

    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {

        /// <summary>
        /// Finishes a RefreshStorageInfo call; asyncResult must be the object returned when that
        /// call was begun. The result array is discarded because the operation yields no value.
        /// </summary>
        public void EndRefreshStorageInfo(System.IAsyncResult asyncResult) {
            // Any SOAP fault or transport error from the call is thrown here rather than when the
            // call was started, so callers must still make this call to learn of failures.
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Convenience overload: passes a null userState, so the completion args report UserState
        /// as null.
        /// </summary>
        public void RefreshStorageInfoAsync(ManagedObjectReference _this) {
            this.RefreshStorageInfoAsync(_this, null);
        }

        /// <summary>
        /// Starts the call without blocking; the outcome arrives later through
        /// OnRefreshStorageInfoOperationCompleted.
        /// </summary>
        public void RefreshStorageInfoAsync(ManagedObjectReference _this, object userState) {
            // The delegate is built only on the first Async call and then kept in the field, so
            // later calls reuse the same instance.
            if ((this.RefreshStorageInfoOperationCompleted == null)) {
                this.RefreshStorageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshStorageInfoOperationCompleted);
            }
            // InvokeAsync returns at once and later calls the cached delegate with an
            // InvokeCompletedEventArgs that holds the results, error, cancel flag and this
            // userState.
            this.InvokeAsync("RefreshStorageInfo", new object[] {
                        _this}, this.RefreshStorageInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when an InvokeAsync call completes; InvokeAsync posts it to the synchronization
        /// context it captured when the call began, if there was one.
        /// </summary>
        private void OnRefreshStorageInfoOperationCompleted(object arg) {
            // When ka is null the outcome is dropped, including any error, so the caller gets no
            // sign that the call failed.
            if ((this.ka != null)) {
                // InvokeAsync always supplies an InvokeCompletedEventArgs as arg, so this cast
                // matches how the callback is reached from RefreshStorageInfoAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancel flag and user state are passed on, since
                // RefreshStorageInfo returns no value; a plain AsyncCompletedEventArgs is enough.
                this.ka(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first attribute argument is sent as the SOAPAction value. The parameters are wrapped
        /// in one element named after the method, in the urn:vim25 namespace, and written as
        /// literal XML. The reply value is read from its returnval element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateSnapshot_Task(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce) {
            // Blocking call. The array slots must follow the parameter order: if name and
            // description were swapped here, each string would be sent under the other's element.
            object[] results = this.Invoke("CreateSnapshot_Task", new object[] {
                        _this,
                        name,
                        description,
                        memory,
                        quiesce});
            // Slot 0 holds the deserialized returnval; the cast assumes the reply held a
            // ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Returns at once with an IAsyncResult that must later go to EndCreateSnapshot_Task.
        /// callback may be null, in which case the caller waits on or polls the IAsyncResult
        /// instead.
        /// </summary>
        public System.IAsyncResult BeginCreateSnapshot_Task(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke also looks up the CreateSnapshot_Task method by this name, so these
            // Begin parameters carry no serialization attributes of their own.
            return this.BeginInvoke("CreateSnapshot_Task", new object[] {
                        _this,
                        name,
                        description,
                        memory,
                        quiesce}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the reply arrives if it has not yet come, then returns the same value the
        /// blocking call would.
        /// </summary>
        public ManagedObjectReference EndCreateSnapshot_Task(System.IAsyncResult asyncResult) {
            // A fault raised by the server during the call is thrown from this line.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void CreateSnapshot_TaskAsync(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce) {
            this.CreateSnapshot_TaskAsync(_this, name, description, memory, quiesce, null);
        }

        /// <summary>
        /// Event-style start; the result is delivered through
        /// OnCreateSnapshot_TaskOperationCompleted, not returned.
        /// </summary>
        public void CreateSnapshot_TaskAsync(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce, object userState) {
            // Built once and cached, as with the other operations' completion delegates.
            if ((this.CreateSnapshot_TaskOperationCompleted == null)) {
                this.CreateSnapshot_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSnapshot_TaskOperationCompleted);
            }
            // The argument order matches the blocking call, because the same attributed method
            // drives serialization.
            this.InvokeAsync("CreateSnapshot_Task", new object[] {
                        _this,
                        name,
                        description,
                        memory,
                        quiesce}, this.CreateSnapshot_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the base class's completion data into the operation-specific args object.
        /// </summary>
        private void OnCreateSnapshot_TaskOperationCompleted(object arg) {
            // Nothing is passed on while kb is null, so errors from the call go unseen.
            if ((this.kb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is handed over unchanged together with the error, cancel
                // flag and user state.
                this.kb(this, new CreateSnapshot_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// suppressPowerOnSpecified is excluded from the XML by XmlIgnore. Under the XmlSerializer
        /// rule for a companion member whose name ends in Specified, it decides whether
        /// suppressPowerOn is written at all. Example: (true, false) leaves suppressPowerOn out of
        /// the request, while (true, true) sends it as true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RevertToCurrentSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, [System.Xml.Serialization.XmlIgnoreAttribute()] bool suppressPowerOnSpecified) {
            // suppressPowerOnSpecified keeps its own slot so that positions still line up with the
            // four-parameter method, even though it is not sent as an element.
            object[] results = this.Invoke("RevertToCurrentSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified});
            // The returned reference is taken from the returnval element of the reply.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// The Specified flag here has no XmlIgnore attribute. It still acts as a flag, because
        /// serialization uses the attributes of the synchronous method found by name.
        /// </summary>
        public System.IAsyncResult BeginRevertToCurrentSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified, System.AsyncCallback callback, object asyncState) {
            // The four slots must stay in the same order as in the blocking call.
            return this.BeginInvoke("RevertToCurrentSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any fault from the call, then casts slot 0 in the same way as the blocking
        /// form.
        /// </summary>
        public ManagedObjectReference EndRevertToCurrentSnapshot_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void RevertToCurrentSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified) {
            this.RevertToCurrentSnapshot_TaskAsync(_this, host, suppressPowerOn, suppressPowerOnSpecified, null);
        }

        /// <summary>
        /// The Specified flag works here as it does in the blocking call, since InvokeAsync uses
        /// the same method metadata.
        /// </summary>
        public void RevertToCurrentSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified, object userState) {
            // The cached delegate means repeated calls share a single callback instance.
            if ((this.RevertToCurrentSnapshot_TaskOperationCompleted == null)) {
                this.RevertToCurrentSnapshot_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevertToCurrentSnapshot_TaskOperationCompleted);
            }
            // Returns immediately; completion comes through
            // OnRevertToCurrentSnapshot_TaskOperationCompleted.
            this.InvokeAsync("RevertToCurrentSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified}, this.RevertToCurrentSnapshot_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for RevertToCurrentSnapshot_TaskAsync.
        /// </summary>
        private void OnRevertToCurrentSnapshot_TaskOperationCompleted(object arg) {
            // A null kc makes the outcome vanish, including any error.
            if ((this.kc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, error, cancel flag and user state are all passed to the
                // operation's args type.
                this.kc(this, new RevertToCurrentSnapshot_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// consolidate is sent only when consolidateSpecified is true. Example: (true, false) sends
        /// no consolidate element, so the server decides without it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RemoveAllSnapshots_Task(ManagedObjectReference _this, bool consolidate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool consolidateSpecified) {
            // Three slots in parameter order; consolidateSpecified is present only to keep
            // positions aligned and to drive the Specified rule.
            object[] results = this.Invoke("RemoveAllSnapshots_Task", new object[] {
                        _this,
                        consolidate,
                        consolidateSpecified});
            // Slot 0 is the reply's returnval.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Pair the returned IAsyncResult with EndRemoveAllSnapshots_Task.
        /// </summary>
        public System.IAsyncResult BeginRemoveAllSnapshots_Task(ManagedObjectReference _this, bool consolidate, bool consolidateSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveAllSnapshots_Task", new object[] {
                        _this,
                        consolidate,
                        consolidateSpecified}, callback, asyncState);
        }

        /// <summary>
        /// Faults surface here, then slot 0 is cast to the reference type.
        /// </summary>
        public ManagedObjectReference EndRemoveAllSnapshots_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void RemoveAllSnapshots_TaskAsync(ManagedObjectReference _this, bool consolidate, bool consolidateSpecified) {
            this.RemoveAllSnapshots_TaskAsync(_this, consolidate, consolidateSpecified, null);
        }

        /// <summary>
        /// Event-style form of RemoveAllSnapshots_Task.
        /// </summary>
        public void RemoveAllSnapshots_TaskAsync(ManagedObjectReference _this, bool consolidate, bool consolidateSpecified, object userState) {
            // The delegate is created once and kept for reuse.
            if ((this.RemoveAllSnapshots_TaskOperationCompleted == null)) {
                this.RemoveAllSnapshots_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveAllSnapshots_TaskOperationCompleted);
            }
            // The same three-slot order as the blocking call.
            this.InvokeAsync("RemoveAllSnapshots_Task", new object[] {
                        _this,
                        consolidate,
                        consolidateSpecified}, this.RemoveAllSnapshots_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Builds RemoveAllSnapshots_TaskCompletedEventArgs from the base class's completion data.
        /// </summary>
        private void OnRemoveAllSnapshots_TaskOperationCompleted(object arg) {
            // With kd unset, completions are silently dropped.
            if ((this.kd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kd(this, new RemoveAllSnapshots_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Single-argument operation: only the target reference is sent, inside a wrapper element
        /// named ConsolidateVMDisks_Task.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConsolidateVMDisks_Task(ManagedObjectReference _this) {
            // The array has one slot for _this.
            object[] results = this.Invoke("ConsolidateVMDisks_Task", new object[] {
                        _this});
            // Casts the returnval in slot 0.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Returns before the reply arrives; finish with EndConsolidateVMDisks_Task.
        /// </summary>
        public System.IAsyncResult BeginConsolidateVMDisks_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsolidateVMDisks_Task", new object[] {
                        _this}, callback, asyncState);
        }

        /// <summary>
        /// Errors from the remote call are thrown here.
        /// </summary>
        public ManagedObjectReference EndConsolidateVMDisks_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ConsolidateVMDisks_TaskAsync(ManagedObjectReference _this) {
            this.ConsolidateVMDisks_TaskAsync(_this, null);
        }

        /// <summary>
        /// Completion is reported through OnConsolidateVMDisks_TaskOperationCompleted.
        /// </summary>
        public void ConsolidateVMDisks_TaskAsync(ManagedObjectReference _this, object userState) {
            // The delegate is created lazily and cached.
            if ((this.ConsolidateVMDisks_TaskOperationCompleted == null)) {
                this.ConsolidateVMDisks_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsolidateVMDisks_TaskOperationCompleted);
            }
            // Same single-slot argument array as the blocking form.
            this.InvokeAsync("ConsolidateVMDisks_Task", new object[] {
                        _this}, this.ConsolidateVMDisks_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for ConsolidateVMDisks_TaskAsync.
        /// </summary>
        private void OnConsolidateVMDisks_TaskOperationCompleted(object arg) {
            // Nothing is passed on while ke is null.
            if ((this.ke != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array and completion state go into the operation's args type.
                this.ke(this, new ConsolidateVMDisks_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Another single-argument operation whose reply carries a ManagedObjectReference in
        /// returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference EstimateStorageForConsolidateSnapshots_Task(ManagedObjectReference _this) {
            // One slot, holding the target reference.
            object[] results = this.Invoke("EstimateStorageForConsolidateSnapshots_Task", new object[] {
                        _this});
            // Slot 0 is cast to the reference type.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Must be finished with EndEstimateStorageForConsolidateSnapshots_Task using the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginEstimateStorageForConsolidateSnapshots_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EstimateStorageForConsolidateSnapshots_Task", new object[] {
                        _this}, callback, asyncState);
        }

        /// <summary>
        /// Blocks if needed, rethrows any fault, and returns slot 0.
        /// </summary>
        public ManagedObjectReference EndEstimateStorageForConsolidateSnapshots_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void EstimateStorageForConsolidateSnapshots_TaskAsync(ManagedObjectReference _this) {
            this.EstimateStorageForConsolidateSnapshots_TaskAsync(_this, null);
        }

        /// <summary>
        /// Event-style start; the result arrives through the cached completion delegate.
        /// </summary>
        public void EstimateStorageForConsolidateSnapshots_TaskAsync(ManagedObjectReference _this, object userState) {
            // Created on first use only.
            if ((this.EstimateStorageForConsolidateSnapshots_TaskOperationCompleted == null)) {
                this.EstimateStorageForConsolidateSnapshots_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEstimateStorageForConsolidateSnapshots_TaskOperationCompleted);
            }
            // Hands off to InvokeAsync and returns without waiting.
            this.InvokeAsync("EstimateStorageForConsolidateSnapshots_Task", new object[] {
                        _this}, this.EstimateStorageForConsolidateSnapshots_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the completion data into
        /// EstimateStorageForConsolidateSnapshots_TaskCompletedEventArgs.
        /// </summary>
        private void OnEstimateStorageForConsolidateSnapshots_TaskOperationCompleted(object arg) {
            // When kf is null the completion, and any error, is discarded.
            if ((this.kf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kf(this, new EstimateStorageForConsolidateSnapshots_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// spec is serialized as a VirtualMachineConfigSpec element inside the ReconfigVM_Task
        /// wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec) {
            // Two slots: the target reference, then spec.
            object[] results = this.Invoke("ReconfigVM_Task", new object[] {
                        _this,
                        spec});
            // Slot 0 is the deserialized returnval.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Finish with EndReconfigVM_Task; until then the call runs in the background.
        /// </summary>
        public System.IAsyncResult BeginReconfigVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigVM_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }

        /// <summary>
        /// Any fault from the call is thrown here before slot 0 is cast.
        /// </summary>
        public ManagedObjectReference EndReconfigVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ReconfigVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec spec) {
            this.ReconfigVM_TaskAsync(_this, spec, null);
        }

        /// <summary>
        /// Event-style form; the same spec object is serialized when the request is sent.
        /// </summary>
        public void ReconfigVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec spec, object userState) {
            // The completion delegate is created once per client instance.
            if ((this.ReconfigVM_TaskOperationCompleted == null)) {
                this.ReconfigVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigVM_TaskOperationCompleted);
            }
            // Argument order matches the blocking call.
            this.InvokeAsync("ReconfigVM_Task", new object[] {
                        _this,
                        spec}, this.ReconfigVM_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for ReconfigVM_TaskAsync.
        /// </summary>
        private void OnReconfigVM_TaskOperationCompleted(object arg) {
            // Completions are dropped while kg is unset.
            if ((this.kg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kg(this, new ReconfigVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// version is sent as a string element after the target reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpgradeVM_Task(ManagedObjectReference _this, string version) {
            // Two slots in parameter order.
            object[] results = this.Invoke("UpgradeVM_Task", new object[] {
                        _this,
                        version});
            // Casts the returnval in slot 0.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Pair with EndUpgradeVM_Task.
        /// </summary>
        public System.IAsyncResult BeginUpgradeVM_Task(ManagedObjectReference _this, string version, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeVM_Task", new object[] {
                        _this,
                        version}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any fault, then casts slot 0.
        /// </summary>
        public ManagedObjectReference EndUpgradeVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void UpgradeVM_TaskAsync(ManagedObjectReference _this, string version) {
            this.UpgradeVM_TaskAsync(_this, version, null);
        }

        /// <summary>
        /// Starts the call without blocking.
        /// </summary>
        public void UpgradeVM_TaskAsync(ManagedObjectReference _this, string version, object userState) {
            // The cached delegate is reused on later calls.
            if ((this.UpgradeVM_TaskOperationCompleted == null)) {
                this.UpgradeVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeVM_TaskOperationCompleted);
            }
            // Same two-slot array as the blocking form.
            this.InvokeAsync("UpgradeVM_Task", new object[] {
                        _this,
                        version}, this.UpgradeVM_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for UpgradeVM_TaskAsync.
        /// </summary>
        private void OnUpgradeVM_TaskOperationCompleted(object arg) {
            // Nothing is passed on while kh is null.
            if ((this.kh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kh(this, new UpgradeVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the neighbouring operations, the returnval here is read as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string ExtractOvfEnvironment(ManagedObjectReference _this) {
            // Only the target reference is sent.
            object[] results = this.Invoke("ExtractOvfEnvironment", new object[] {
                        _this});
            // Slot 0 is cast to string rather than to a reference.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Pair with EndExtractOvfEnvironment to get the string.
        /// </summary>
        public System.IAsyncResult BeginExtractOvfEnvironment(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExtractOvfEnvironment", new object[] {
                        _this}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any fault, then returns slot 0 as a string.
        /// </summary>
        public string EndExtractOvfEnvironment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ExtractOvfEnvironmentAsync(ManagedObjectReference _this) {
            this.ExtractOvfEnvironmentAsync(_this, null);
        }

        /// <summary>
        /// Event-style form; the string result is wrapped in
        /// ExtractOvfEnvironmentCompletedEventArgs.
        /// </summary>
        public void ExtractOvfEnvironmentAsync(ManagedObjectReference _this, object userState) {
            // Created on first use and kept.
            if ((this.ExtractOvfEnvironmentOperationCompleted == null)) {
                this.ExtractOvfEnvironmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtractOvfEnvironmentOperationCompleted);
            }
            // Single-slot argument array.
            this.InvokeAsync("ExtractOvfEnvironment", new object[] {
                        _this}, this.ExtractOvfEnvironmentOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for ExtractOvfEnvironmentAsync.
        /// </summary>
        private void OnExtractOvfEnvironmentOperationCompleted(object arg) {
            // With ki unset, the result and any error are dropped.
            if ((this.ki != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ki(this, new ExtractOvfEnvironmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// host follows _this as a second element in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOnVM_Task(ManagedObjectReference _this, ManagedObjectReference host) {
            // Two slots in parameter order: _this, then host.
            object[] results = this.Invoke("PowerOnVM_Task", new object[] {
                        _this,
                        host});
            // Casts the returnval in slot 0.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Finish with EndPowerOnVM_Task.
        /// </summary>
        public System.IAsyncResult BeginPowerOnVM_Task(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PowerOnVM_Task", new object[] {
                        _this,
                        host}, callback, asyncState);
        }

        /// <summary>
        /// Faults surface here; then slot 0 is returned.
        /// </summary>
        public ManagedObjectReference EndPowerOnVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void PowerOnVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.PowerOnVM_TaskAsync(_this, host, null);
        }

        /// <summary>
        /// Event-style power-on; the result comes through the cached delegate.
        /// </summary>
        public void PowerOnVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            // The delegate is built once.
            if ((this.PowerOnVM_TaskOperationCompleted == null)) {
                this.PowerOnVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOnVM_TaskOperationCompleted);
            }
            // Same order as the blocking call.
            this.InvokeAsync("PowerOnVM_Task", new object[] {
                        _this,
                        host}, this.PowerOnVM_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for PowerOnVM_TaskAsync.
        /// </summary>
        private void OnPowerOnVM_TaskOperationCompleted(object arg) {
            // Nothing is passed on while kj is null.
            if ((this.kj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kj(this, new PowerOnVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Single-argument operation returning a reference in returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOffVM_Task(ManagedObjectReference _this) {
            // One slot for the target reference.
            object[] results = this.Invoke("PowerOffVM_Task", new object[] {
                        _this});
            // Slot 0 is cast to the reference type.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Pair with EndPowerOffVM_Task.
        /// </summary>
        public System.IAsyncResult BeginPowerOffVM_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PowerOffVM_Task", new object[] {
                        _this}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any fault, then casts slot 0.
        /// </summary>
        public ManagedObjectReference EndPowerOffVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void PowerOffVM_TaskAsync(ManagedObjectReference _this) {
            this.PowerOffVM_TaskAsync(_this, null);
        }

        /// <summary>
        /// Starts the call and returns at once.
        /// </summary>
        public void PowerOffVM_TaskAsync(ManagedObjectReference _this, object userState) {
            // Created lazily and reused.
            if ((this.PowerOffVM_TaskOperationCompleted == null)) {
                this.PowerOffVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOffVM_TaskOperationCompleted);
            }
            // Single-slot array, as in the blocking form.
            this.InvokeAsync("PowerOffVM_Task", new object[] {
                        _this}, this.PowerOffVM_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for PowerOffVM_TaskAsync.
        /// </summary>
        private void OnPowerOffVM_TaskOperationCompleted(object arg) {
            // Completions are discarded while kk is null.
            if ((this.kk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kk(this, new PowerOffVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same shape as PowerOffVM_Task: the target reference is sent and a reference is read
        /// back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference SuspendVM_Task(ManagedObjectReference _this) {
            // One slot for the target reference.
            object[] results = this.Invoke("SuspendVM_Task", new object[] {
                        _this});
            // Casts the returnval in slot 0.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Pair with EndSuspendVM_Task.
        /// </summary>
        public System.IAsyncResult BeginSuspendVM_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SuspendVM_Task", new object[] {
                        _this}, callback, asyncState);
        }

        /// <summary>
        /// Blocks if needed, rethrows faults, and returns slot 0.
        /// </summary>
        public ManagedObjectReference EndSuspendVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void SuspendVM_TaskAsync(ManagedObjectReference _this) {
            this.SuspendVM_TaskAsync(_this, null);
        }

        /// <summary>
        /// Event-style form of SuspendVM_Task.
        /// </summary>
        public void SuspendVM_TaskAsync(ManagedObjectReference _this, object userState) {
            // The completion delegate is created only once.
            if ((this.SuspendVM_TaskOperationCompleted == null)) {
                this.SuspendVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspendVM_TaskOperationCompleted);
            }
            // Returns without waiting for the reply.
            this.InvokeAsync("SuspendVM_Task", new object[] {
                        _this}, this.SuspendVM_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for SuspendVM_TaskAsync.
        /// </summary>
        private void OnSuspendVM_TaskOperationCompleted(object arg) {
            // Nothing is passed on while kl is null.
            if ((this.kl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kl(this, new SuspendVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Last operation here; it has the same single-argument shape as SuspendVM_Task.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ResetVM_Task(ManagedObjectReference _this) {
            // One slot for the target reference.
            object[] results = this.Invoke("ResetVM_Task", new object[] {
                        _this});
            // Slot 0 is the deserialized returnval.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Pair with EndResetVM_Task using the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginResetVM_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetVM_Task", new object[] {
                        _this}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any fault, then casts slot 0.
        /// </summary>
        public ManagedObjectReference EndResetVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ResetVM_TaskAsync(ManagedObjectReference _this) {
            this.ResetVM_TaskAsync(_this, null);
        }

        /// <summary>
        /// Event-style start; the result comes through OnResetVM_TaskOperationCompleted.
        /// </summary>
        public void ResetVM_TaskAsync(ManagedObjectReference _this, object userState) {
            // Built on first use and cached in the field.
            if ((this.ResetVM_TaskOperationCompleted == null)) {
                this.ResetVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetVM_TaskOperationCompleted);
            }
            // Single-slot array matching the blocking call.
            this.InvokeAsync("ResetVM_Task", new object[] {
                        _this}, this.ResetVM_TaskOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for ResetVM_TaskAsync.
        /// </summary>
        private void OnResetVM_TaskOperationCompleted(object arg) {
            // When km is null the outcome, including any error, is dropped.
            if ((this.km != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, error, cancel flag and user state go into
                // ResetVM_TaskCompletedEventArgs.
                this.km(this, new ResetVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
