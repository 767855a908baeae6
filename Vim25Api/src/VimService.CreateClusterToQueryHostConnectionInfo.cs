/*
 * Client-side stubs for SOAP operations in the urn:vim25 namespace, where every form of an
 * operation passes its operation name and an object array of arguments to the same call machinery.
 * A blocking method calls Invoke and casts slot 0 of the returned array. A Begin/End pair splits
 * that into BeginInvoke, which returns an IAsyncResult, and EndInvoke, which must later get that
 * same IAsyncResult back to produce the array. The event-style ...Async overloads call InvokeAsync
 * with a SendOrPostCallback that is built on first use and cached in a per-operation field. The
 * matching On...OperationCompleted method turns the generic InvokeCompletedEventArgs into an
 * operation-specific args object and passes it to a two-letter field, but only when that field is
 * not null.
 */
namespace Vim25Api {
    
    
    public partial class VimService {
        
        /// <summary>
        /// Starts RegisterVM_Task without blocking the caller. The six values are matched to
        /// parameters by position, so _this goes in slot 0 and host in slot 5, in the same order as
        /// this method's parameters. callback runs when the exchange ends, and asyncState comes
        /// back as the AsyncState of the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginRegisterVM_Task(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        asTemplate,
                        pool,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call begun by BeginRegisterVM_Task and must get the IAsyncResult that Begin
        /// returned. EndInvoke waits if the response is not in yet and throws here if the call
        /// failed. Slot 0 of the array is the returned reference.
        /// </summary>
        public ManagedObjectReference EndRegisterVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState, so the completion args of calls made through this overload
        /// cannot be told apart by UserState.
        /// </summary>
        public void RegisterVM_TaskAsync(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host) {
            this.RegisterVM_TaskAsync(_this, path, name, asTemplate, pool, host, null);
        }
        
        public void RegisterVM_TaskAsync(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host, object userState) {
            // The completion delegate is built only on the first event-style call and kept in
            // RegisterVM_TaskOperationCompleted, so later calls reuse that one instance instead of
            // allocating a new one each time.
            if ((this.RegisterVM_TaskOperationCompleted == null)) {
                this.RegisterVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterVM_TaskOperationCompleted);
            }
            // InvokeAsync returns at once. When the response, a failure or a cancellation arrives,
            // the cached delegate is posted an InvokeCompletedEventArgs that carries this
            // userState back.
            this.InvokeAsync("RegisterVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        asTemplate,
                        pool,
                        host}, this.RegisterVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a call made through RegisterVM_TaskAsync finishes. SendOrPostCallback hands
        /// over a single object, so arg is cast back to InvokeCompletedEventArgs. If dk is null,
        /// the outcome, including any Error, is dropped without notice.
        /// </summary>
        private void OnRegisterVM_TaskOperationCompleted(object arg) {
            if ((this.dk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into
                // RegisterVM_TaskCompletedEventArgs. The whole Results array is passed, so that
                // args type decides which slot to read.
                this.dk(this, new RegisterVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call. The attribute gives urn:vim25/5.5 as the SOAPAction and sends literal,
        /// wrapped body elements in the urn:vim25 namespace for both request and response. The
        /// return attribute takes the result from the element named returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateCluster(ManagedObjectReference _this, string name, ClusterConfigSpec spec) {
            // Three values go by position: _this in slot 0, name in slot 1, spec in slot 2. A SOAP
            // fault comes out as an exception thrown from Invoke, so the cast below is reached
            // only on success.
            object[] results = this.Invoke("CreateCluster", new object[] {
                        _this,
                        name,
                        spec});
            // The response carries one returnval, which arrives as slot 0 and is cast to
            // ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of CreateCluster with the same three positional values. The
        /// IAsyncResult it returns has to be kept and passed to EndCreateCluster.
        /// </summary>
        public System.IAsyncResult BeginCreateCluster(ManagedObjectReference _this, string name, ClusterConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateCluster", new object[] {
                        _this,
                        name,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the exchange started by BeginCreateCluster if needed, then gives back
        /// returnval from slot 0. A failed call throws here, not in Begin.
        /// </summary>
        public ManagedObjectReference EndCreateCluster(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void CreateClusterAsync(ManagedObjectReference _this, string name, ClusterConfigSpec spec) {
            this.CreateClusterAsync(_this, name, spec, null);
        }
        
        public void CreateClusterAsync(ManagedObjectReference _this, string name, ClusterConfigSpec spec, object userState) {
            // Built once and cached in CreateClusterOperationCompleted. Every CreateClusterAsync
            // call after that shares this delegate.
            if ((this.CreateClusterOperationCompleted == null)) {
                this.CreateClusterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateClusterOperationCompleted);
            }
            // The userState given here is the one that comes back as UserState in
            // CreateClusterCompletedEventArgs, and that is how a caller matches a completion to
            // its request.
            this.InvokeAsync("CreateCluster", new object[] {
                        _this,
                        name,
                        spec}, this.CreateClusterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the generic completion for CreateCluster. If dl is null, the result and any
        /// error are discarded.
        /// </summary>
        private void OnCreateClusterOperationCompleted(object arg) {
            if ((this.dl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed along next to Results, so a receiver can tell a
                // failed or cancelled call apart from one that returned a reference.
                this.dl(this, new CreateClusterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same layout as CreateCluster, but the spec is a ClusterConfigSpecEx and the message goes
        /// out under the CreateClusterEx operation name. The SOAPAction and namespaces are the same
        /// as in the other operations here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateClusterEx(ManagedObjectReference _this, string name, ClusterConfigSpecEx spec) {
            // Slots: 0 holds _this, 1 holds name, 2 holds the ClusterConfigSpecEx.
            object[] results = this.Invoke("CreateClusterEx", new object[] {
                        _this,
                        name,
                        spec});
            // Slot 0 is the returnval element, cast to ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts CreateClusterEx without waiting. callback and asyncState follow the usual
        /// Begin/End pattern.
        /// </summary>
        public System.IAsyncResult BeginCreateClusterEx(ManagedObjectReference _this, string name, ClusterConfigSpecEx spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateClusterEx", new object[] {
                        _this,
                        name,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Must get the IAsyncResult from BeginCreateClusterEx. Errors from the call are thrown
        /// here.
        /// </summary>
        public ManagedObjectReference EndCreateClusterEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload that sends null as userState.
        /// </summary>
        public void CreateClusterExAsync(ManagedObjectReference _this, string name, ClusterConfigSpecEx spec) {
            this.CreateClusterExAsync(_this, name, spec, null);
        }
        
        public void CreateClusterExAsync(ManagedObjectReference _this, string name, ClusterConfigSpecEx spec, object userState) {
            // Delegate created on the first CreateClusterExAsync call and reused after that
            // through CreateClusterExOperationCompleted.
            if ((this.CreateClusterExOperationCompleted == null)) {
                this.CreateClusterExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateClusterExOperationCompleted);
            }
            // Returns without waiting. The outcome comes back later through
            // OnCreateClusterExOperationCompleted.
            this.InvokeAsync("CreateClusterEx", new object[] {
                        _this,
                        name,
                        spec}, this.CreateClusterExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into CreateClusterExCompletedEventArgs and hands it to dm.
        /// When dm is null, nothing is reported.
        /// </summary>
        private void OnCreateClusterExOperationCompleted(object arg) {
            if ((this.dm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dm(this, new CreateClusterExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five parameters, and the result is read from returnval. addConnected is a bool, so it is
        /// boxed when it goes into the object array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference AddStandaloneHost_Task(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license) {
            // Slot order: 0 _this, 1 spec, 2 compResSpec, 3 addConnected, 4 license. Swapping any
            // two would send each value under the other parameter's element.
            object[] results = this.Invoke("AddStandaloneHost_Task", new object[] {
                        _this,
                        spec,
                        compResSpec,
                        addConnected,
                        license});
            // Cast of returnval, which arrives in slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Same five positional values as the blocking form, followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginAddStandaloneHost_Task(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddStandaloneHost_Task", new object[] {
                        _this,
                        spec,
                        compResSpec,
                        addConnected,
                        license}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an AddStandaloneHost_Task call begun by BeginAddStandaloneHost_Task and rethrows
        /// its failure, if there was one.
        /// </summary>
        public ManagedObjectReference EndAddStandaloneHost_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Sends null as userState.
        /// </summary>
        public void AddStandaloneHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license) {
            this.AddStandaloneHost_TaskAsync(_this, spec, compResSpec, addConnected, license, null);
        }
        
        public void AddStandaloneHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license, object userState) {
            // Lazily creates the completion delegate and caches it in
            // AddStandaloneHost_TaskOperationCompleted.
            if ((this.AddStandaloneHost_TaskOperationCompleted == null)) {
                this.AddStandaloneHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddStandaloneHost_TaskOperationCompleted);
            }
            // The five values keep the same slot order as in the blocking and Begin forms.
            this.InvokeAsync("AddStandaloneHost_Task", new object[] {
                        _this,
                        spec,
                        compResSpec,
                        addConnected,
                        license}, this.AddStandaloneHost_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for AddStandaloneHost_Task. The typed args go to dn only when dn is set.
        /// </summary>
        private void OnAddStandaloneHost_TaskOperationCompleted(object arg) {
            if ((this.dn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dn(this, new AddStandaloneHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-parameter operation. Its returnval is read back as a ManagedObjectReference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateDatacenter(ManagedObjectReference _this, string name) {
            // Slot 0 is _this and slot 1 is name.
            object[] results = this.Invoke("CreateDatacenter", new object[] {
                        _this,
                        name});
            // Slot 0 of the response array holds returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. Keep the IAsyncResult for EndCreateDatacenter.
        /// </summary>
        public System.IAsyncResult BeginCreateDatacenter(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDatacenter", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows any failure, and returns slot 0 as a ManagedObjectReference.
        /// </summary>
        public ManagedObjectReference EndCreateDatacenter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void CreateDatacenterAsync(ManagedObjectReference _this, string name) {
            this.CreateDatacenterAsync(_this, name, null);
        }
        
        public void CreateDatacenterAsync(ManagedObjectReference _this, string name, object userState) {
            // The delegate is built on first use and stored in CreateDatacenterOperationCompleted
            // for later calls.
            if ((this.CreateDatacenterOperationCompleted == null)) {
                this.CreateDatacenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDatacenterOperationCompleted);
            }
            // Queues the call and returns. The completion comes through
            // OnCreateDatacenterOperationCompleted.
            this.InvokeAsync("CreateDatacenter", new object[] {
                        _this,
                        name}, this.CreateDatacenterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in CreateDatacenterCompletedEventArgs for dp. If dp is null, the
        /// completion is lost.
        /// </summary>
        private void OnCreateDatacenterOperationCompleted(object arg) {
            if ((this.dp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dp(this, new CreateDatacenterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the target reference and still reads a ManagedObjectReference from returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UnregisterAndDestroy_Task(ManagedObjectReference _this) {
            // A one-element array, with _this in slot 0.
            object[] results = this.Invoke("UnregisterAndDestroy_Task", new object[] {
                        _this});
            // The single returned value sits in slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begins the call with only _this as the SOAP argument.
        /// </summary>
        public System.IAsyncResult BeginUnregisterAndDestroy_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnregisterAndDestroy_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any failure. The reference comes from slot 0.
        /// </summary>
        public ManagedObjectReference EndUnregisterAndDestroy_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void UnregisterAndDestroy_TaskAsync(ManagedObjectReference _this) {
            this.UnregisterAndDestroy_TaskAsync(_this, null);
        }
        
        public void UnregisterAndDestroy_TaskAsync(ManagedObjectReference _this, object userState) {
            // Cached completion delegate, created only when
            // UnregisterAndDestroy_TaskOperationCompleted is still null.
            if ((this.UnregisterAndDestroy_TaskOperationCompleted == null)) {
                this.UnregisterAndDestroy_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnregisterAndDestroy_TaskOperationCompleted);
            }
            // The one-slot argument array matches the blocking form.
            this.InvokeAsync("UnregisterAndDestroy_Task", new object[] {
                        _this}, this.UnregisterAndDestroy_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers UnregisterAndDestroy_TaskCompletedEventArgs to dq, but only if dq is not null.
        /// </summary>
        private void OnUnregisterAndDestroy_TaskOperationCompleted(object arg) {
            if ((this.dq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dq(this, new UnregisterAndDestroy_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DVSCreateSpec with the target and reads back a ManagedObjectReference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateDVS_Task(ManagedObjectReference _this, DVSCreateSpec spec) {
            // Slot 0 is _this and slot 1 is spec.
            object[] results = this.Invoke("CreateDVS_Task", new object[] {
                        _this,
                        spec});
            // returnval arrives as slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts CreateDVS_Task without waiting, using the same two positional values.
        /// </summary>
        public System.IAsyncResult BeginCreateDVS_Task(ManagedObjectReference _this, DVSCreateSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDVS_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginCreateDVS_Task. Failures surface here.
        /// </summary>
        public ManagedObjectReference EndCreateDVS_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Sends null as userState.
        /// </summary>
        public void CreateDVS_TaskAsync(ManagedObjectReference _this, DVSCreateSpec spec) {
            this.CreateDVS_TaskAsync(_this, spec, null);
        }
        
        public void CreateDVS_TaskAsync(ManagedObjectReference _this, DVSCreateSpec spec, object userState) {
            // The delegate for CreateDVS_Task completions is made once and kept.
            if ((this.CreateDVS_TaskOperationCompleted == null)) {
                this.CreateDVS_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDVS_TaskOperationCompleted);
            }
            // Returns right away. The result is reported through
            // OnCreateDVS_TaskOperationCompleted.
            this.InvokeAsync("CreateDVS_Task", new object[] {
                        _this,
                        spec}, this.CreateDVS_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the four InvokeCompletedEventArgs values into CreateDVS_TaskCompletedEventArgs
        /// for dr.
        /// </summary>
        private void OnCreateDVS_TaskOperationCompleted(object arg) {
            if ((this.dr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dr(this, new CreateDVS_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a target and a name and returns the reference found in returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateStoragePod(ManagedObjectReference _this, string name) {
            // Slot 0 is _this and slot 1 is name, the same layout as CreateDatacenter but under a
            // different operation name.
            object[] results = this.Invoke("CreateStoragePod", new object[] {
                        _this,
                        name});
            // Cast of slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of CreateStoragePod.
        /// </summary>
        public System.IAsyncResult BeginCreateStoragePod(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateStoragePod", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call, waiting if needed, and returns slot 0.
        /// </summary>
        public ManagedObjectReference EndCreateStoragePod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CreateStoragePodAsync(ManagedObjectReference _this, string name) {
            this.CreateStoragePodAsync(_this, name, null);
        }
        
        public void CreateStoragePodAsync(ManagedObjectReference _this, string name, object userState) {
            // Builds the CreateStoragePod completion delegate once and reuses it.
            if ((this.CreateStoragePodOperationCompleted == null)) {
                this.CreateStoragePodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateStoragePodOperationCompleted);
            }
            // Queues the request. The outcome is handled by OnCreateStoragePodOperationCompleted.
            this.InvokeAsync("CreateStoragePod", new object[] {
                        _this,
                        name}, this.CreateStoragePodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes CreateStoragePodCompletedEventArgs to dt when dt is not null.
        /// </summary>
        private void OnCreateStoragePodOperationCompleted(object arg) {
            if ((this.dt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dt(this, new CreateStoragePodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing, so there is no returnval mapping, and the array Invoke returns is
        /// ignored. maxCount is an int and is boxed into slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetCollectorPageSize(ManagedObjectReference _this, int maxCount) {
            this.Invoke("SetCollectorPageSize", new object[] {
                        _this,
                        maxCount});
        }
        
        /// <summary>
        /// Starts SetCollectorPageSize. There is no result to read later.
        /// </summary>
        public System.IAsyncResult BeginSetCollectorPageSize(ManagedObjectReference _this, int maxCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCollectorPageSize", new object[] {
                        _this,
                        maxCount}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still called so the asynchronous call is finished and any failure is
        /// thrown. Its results array is dropped.
        /// </summary>
        public void EndSetCollectorPageSize(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void SetCollectorPageSizeAsync(ManagedObjectReference _this, int maxCount) {
            this.SetCollectorPageSizeAsync(_this, maxCount, null);
        }
        
        public void SetCollectorPageSizeAsync(ManagedObjectReference _this, int maxCount, object userState) {
            // Completion delegate created on first use and cached in
            // SetCollectorPageSizeOperationCompleted.
            if ((this.SetCollectorPageSizeOperationCompleted == null)) {
                this.SetCollectorPageSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCollectorPageSizeOperationCompleted);
            }
            // Slots: 0 _this, 1 maxCount.
            this.InvokeAsync("SetCollectorPageSize", new object[] {
                        _this,
                        maxCount}, this.SetCollectorPageSizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no return value, only Error, Cancelled and UserState are kept in a plain
        /// AsyncCompletedEventArgs. Results is not passed on. Nothing happens if du is null.
        /// </summary>
        private void OnSetCollectorPageSizeOperationCompleted(object arg) {
            if ((this.du != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.du(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation with only the target reference as its argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RewindCollector(ManagedObjectReference _this) {
            // Called for its effect alone. Nothing is read from the returned array.
            this.Invoke("RewindCollector", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Begins RewindCollector with _this in slot 0.
        /// </summary>
        public System.IAsyncResult BeginRewindCollector(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RewindCollector", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and surfaces any failure, with no value to return.
        /// </summary>
        public void EndRewindCollector(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends null as userState.
        /// </summary>
        public void RewindCollectorAsync(ManagedObjectReference _this) {
            this.RewindCollectorAsync(_this, null);
        }
        
        public void RewindCollectorAsync(ManagedObjectReference _this, object userState) {
            // Builds the RewindCollector completion delegate once.
            if ((this.RewindCollectorOperationCompleted == null)) {
                this.RewindCollectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRewindCollectorOperationCompleted);
            }
            // Returns right away. Completion is reported through
            // OnRewindCollectorOperationCompleted.
            this.InvokeAsync("RewindCollector", new object[] {
                        _this}, this.RewindCollectorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and user state to dv, because the operation has no
        /// result.
        /// </summary>
        private void OnRewindCollectorOperationCompleted(object arg) {
            if ((this.dv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dv(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void, one-argument operation with the same message settings as the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetCollector(ManagedObjectReference _this) {
            // The returned array is not used.
            this.Invoke("ResetCollector", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Starts ResetCollector asynchronously.
        /// </summary>
        public System.IAsyncResult BeginResetCollector(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetCollector", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any error from it.
        /// </summary>
        public void EndResetCollector(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ResetCollectorAsync(ManagedObjectReference _this) {
            this.ResetCollectorAsync(_this, null);
        }
        
        public void ResetCollectorAsync(ManagedObjectReference _this, object userState) {
            // Lazily creates and caches the ResetCollector completion delegate.
            if ((this.ResetCollectorOperationCompleted == null)) {
                this.ResetCollectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetCollectorOperationCompleted);
            }
            // The request is queued with _this as its only argument.
            this.InvokeAsync("ResetCollector", new object[] {
                        _this}, this.ResetCollectorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Gives dw an AsyncCompletedEventArgs without results, but only if dw is set.
        /// </summary>
        private void OnResetCollectorOperationCompleted(object arg) {
            if ((this.dw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dw(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation taking only the target reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyCollector(ManagedObjectReference _this) {
            // Invoke is called only for its effect, and its return is ignored.
            this.Invoke("DestroyCollector", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Begins DestroyCollector with _this alone.
        /// </summary>
        public System.IAsyncResult BeginDestroyCollector(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyCollector", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call. A failure is rethrown here.
        /// </summary>
        public void EndDestroyCollector(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DestroyCollectorAsync(ManagedObjectReference _this) {
            this.DestroyCollectorAsync(_this, null);
        }
        
        public void DestroyCollectorAsync(ManagedObjectReference _this, object userState) {
            // The completion delegate is made once and reused for every DestroyCollectorAsync
            // call.
            if ((this.DestroyCollectorOperationCompleted == null)) {
                this.DestroyCollectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyCollectorOperationCompleted);
            }
            // Returns at once. The outcome comes through OnDestroyCollectorOperationCompleted.
            this.InvokeAsync("DestroyCollector", new object[] {
                        _this}, this.DestroyCollectorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Sends error, cancellation and user state to dx when dx is not null. There are no results
        /// to forward.
        /// </summary>
        private void OnDestroyCollectorOperationCompleted(object arg) {
            if ((this.dx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dx(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that returns HostTpmAttestationReport. The value still comes
        /// from the returnval element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostTpmAttestationReport QueryTpmAttestationReport(ManagedObjectReference _this) {
            object[] results = this.Invoke("QueryTpmAttestationReport", new object[] {
                        _this});
            // Slot 0 is cast to HostTpmAttestationReport, not ManagedObjectReference, so the
            // response element has to deserialize to that type.
            return ((HostTpmAttestationReport)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start, with _this as the only argument.
        /// </summary>
        public System.IAsyncResult BeginQueryTpmAttestationReport(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryTpmAttestationReport", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows a failure, and casts slot 0 to HostTpmAttestationReport.
        /// </summary>
        public HostTpmAttestationReport EndQueryTpmAttestationReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostTpmAttestationReport)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void QueryTpmAttestationReportAsync(ManagedObjectReference _this) {
            this.QueryTpmAttestationReportAsync(_this, null);
        }
        
        public void QueryTpmAttestationReportAsync(ManagedObjectReference _this, object userState) {
            // The delegate for this operation is built once and cached in
            // QueryTpmAttestationReportOperationCompleted.
            if ((this.QueryTpmAttestationReportOperationCompleted == null)) {
                this.QueryTpmAttestationReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryTpmAttestationReportOperationCompleted);
            }
            // Queues the query and returns.
            this.InvokeAsync("QueryTpmAttestationReport", new object[] {
                        _this}, this.QueryTpmAttestationReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in QueryTpmAttestationReportCompletedEventArgs for dy. If dy is null,
        /// the report is discarded.
        /// </summary>
        private void OnQueryTpmAttestationReportOperationCompleted(object arg) {
            if ((this.dy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dy(this, new QueryTpmAttestationReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a HostConnectInfo taken from returnval instead of a reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostConnectInfo QueryHostConnectionInfo(ManagedObjectReference _this) {
            object[] results = this.Invoke("QueryHostConnectionInfo", new object[] {
                        _this});
            // Slot 0 of the response is cast to HostConnectInfo.
            return ((HostConnectInfo)(results[0]));
        }
        
        /// <summary>
        /// Starts the query. Keep the IAsyncResult for EndQueryHostConnectionInfo.
        /// </summary>
        public System.IAsyncResult BeginQueryHostConnectionInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryHostConnectionInfo", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the HostConnectInfo in slot 0, throwing if the call failed.
        /// </summary>
        public HostConnectInfo EndQueryHostConnectionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostConnectInfo)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the overload below.
        /// </summary>
        public void QueryHostConnectionInfoAsync(ManagedObjectReference _this) {
            this.QueryHostConnectionInfoAsync(_this, null);
        }
        
        public void QueryHostConnectionInfoAsync(ManagedObjectReference _this, object userState) {
            // Built on first use and cached, so QueryHostConnectionInfoOperationCompleted keeps
            // pointing at the same delegate.
            if ((this.QueryHostConnectionInfoOperationCompleted == null)) {
                this.QueryHostConnectionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryHostConnectionInfoOperationCompleted);
            }
            // Returns without waiting. The completion is posted later to the cached delegate along
            // with this userState.
            this.InvokeAsync("QueryHostConnectionInfo", new object[] {
                        _this}, this.QueryHostConnectionInfoOperationCompleted, userState);
        }
    }
}
