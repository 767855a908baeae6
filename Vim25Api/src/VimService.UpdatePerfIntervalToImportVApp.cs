/*
 * Exposes operations of a SOAP web service as methods on a client proxy, with up to three calling
 * styles per operation that all go through the base protocol class. The blocking form calls
 * Invoke, which writes the argument array, in declared parameter order, into a wrapped, literal
 * SOAP request and returns the deserialized response elements. The Begin/End pair splits that same
 * exchange around an IAsyncResult. The Async form calls InvokeAsync and reports back through a
 * Completed event, using a SendOrPostCallback that is created once per operation, cached in a
 * field and used to raise the matching event. Operations that return a value take it from the
 * first element of the results array.
 */
namespace Vim25Api {
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {

        /// <summary>
        /// The two-argument overload passes a null userState, so handlers see UserState as null and
        /// cannot tell overlapping calls apart by it.
        /// </summary>
        public void RemovePerfIntervalAsync(ManagedObjectReference _this, int samplePeriod) {
            this.RemovePerfIntervalAsync(_this, samplePeriod, null);
        }

        /// <summary>
        /// Example: samplePeriod 300 is boxed into the argument array right after _this, so the
        /// request carries _this first and then a samplePeriod value of 300.
        /// </summary>
        public void RemovePerfIntervalAsync(ManagedObjectReference _this, int samplePeriod, object userState) {
            // The delegate is built on first use and kept in the field, so later calls reuse one
            // delegate instead of allocating a new one each time.
            if ((this.RemovePerfIntervalOperationCompleted == null)) {
                this.RemovePerfIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePerfIntervalOperationCompleted);
            }
            // InvokeAsync returns at once; the base class captures the current synchronization
            // context here and later posts the callback to it, so in a UI application the handler
            // runs on the thread that started the call.
            this.InvokeAsync("RemovePerfInterval", new object[] {
                        _this,
                        samplePeriod}, this.RemovePerfIntervalOperationCompleted, userState);
        }

        /// <summary>
        /// The base class passes an InvokeCompletedEventArgs as arg, and this callback is only
        /// handed to InvokeAsync, so the cast below matches what arrives.
        /// </summary>
        private void OnRemovePerfIntervalOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, so any Error from the call, such as a
            // SOAP fault, goes unseen.
            if ((this.RemovePerfIntervalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState are
                // forwarded and invokeArgs.Results is never read; handlers must check Error before
                // treating the change as applied.
                this.RemovePerfIntervalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute argument becomes the SOAPAction header. Wrapped plus Literal means
        /// the arguments are sent as child elements of an UpdatePerfInterval element in the
        /// urn:vim25 namespace, with no SOAP encoding type attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePerfInterval(ManagedObjectReference _this, PerfInterval interval) {
            // Invoke blocks until the response arrives. A server fault is thrown here as a
            // SoapException, and the returned array is ignored because the operation has no
            // result.
            this.Invoke("UpdatePerfInterval", new object[] {
                        _this,
                        interval});
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult that must later be
        /// passed to EndUpdatePerfInterval; callback, if not null, runs once the response is ready.
        /// </summary>
        public System.IAsyncResult BeginUpdatePerfInterval(ManagedObjectReference _this, PerfInterval interval, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePerfInterval", new object[] {
                        _this,
                        interval}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call is still running and rethrows any failure from the exchange,
        /// so an error is only seen if End is called.
        /// </summary>
        public void EndUpdatePerfInterval(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval interval) {
            this.UpdatePerfIntervalAsync(_this, interval, null);
        }
        
        /// <summary>
        /// Each operation has its own OperationCompleted field and its own Completed event, so an
        /// UpdatePerfInterval completion never reaches the handlers of another operation.
        /// </summary>
        public void UpdatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval interval, object userState) {
            if ((this.UpdatePerfIntervalOperationCompleted == null)) {
                this.UpdatePerfIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePerfIntervalOperationCompleted);
            }
            this.InvokeAsync("UpdatePerfInterval", new object[] {
                        _this,
                        interval}, this.UpdatePerfIntervalOperationCompleted, userState);
        }
        
        private void OnUpdatePerfIntervalOperationCompleted(object arg) {
            if ((this.UpdatePerfIntervalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, so one handler shared by several proxies can
                // tell them apart by sender.
                this.UpdatePerfIntervalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Because of XmlElementAttribute, the array is written as repeated counterLevelMap
        /// elements directly inside the request, with no wrapping array element. Two mappings give
        /// _this followed by two counterLevelMap siblings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCounterLevelMapping(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("counterLevelMap")] PerformanceManagerCounterLevelMapping[] counterLevelMap) {
            // A null or empty counterLevelMap produces no counterLevelMap elements at all, so the
            // request then carries only _this.
            this.Invoke("UpdateCounterLevelMapping", new object[] {
                        _this,
                        counterLevelMap});
        }
        
        /// <summary>
        /// The Begin form takes a plain array with no XmlElementAttribute. Serialization still
        /// follows the attributes on the synchronous method, because the base class finds that
        /// method's metadata by the operation name string.
        /// </summary>
        public System.IAsyncResult BeginUpdateCounterLevelMapping(ManagedObjectReference _this, PerformanceManagerCounterLevelMapping[] counterLevelMap, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCounterLevelMapping", new object[] {
                        _this,
                        counterLevelMap}, callback, asyncState);
        }
        
        /// <summary>
        /// Call End exactly once with the IAsyncResult from BeginUpdateCounterLevelMapping; a fault
        /// from the server surfaces here, not in Begin.
        /// </summary>
        public void EndUpdateCounterLevelMapping(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateCounterLevelMappingAsync(ManagedObjectReference _this, PerformanceManagerCounterLevelMapping[] counterLevelMap) {
            this.UpdateCounterLevelMappingAsync(_this, counterLevelMap, null);
        }
        
        /// <summary>
        /// userState reaches the handler unchanged as UserState. It is also the value CancelAsync
        /// takes to cancel this call before it completes.
        /// </summary>
        public void UpdateCounterLevelMappingAsync(ManagedObjectReference _this, PerformanceManagerCounterLevelMapping[] counterLevelMap, object userState) {
            if ((this.UpdateCounterLevelMappingOperationCompleted == null)) {
                this.UpdateCounterLevelMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCounterLevelMappingOperationCompleted);
            }
            this.InvokeAsync("UpdateCounterLevelMapping", new object[] {
                        _this,
                        counterLevelMap}, this.UpdateCounterLevelMappingOperationCompleted, userState);
        }
        
        private void OnUpdateCounterLevelMappingOperationCompleted(object arg) {
            if ((this.UpdateCounterLevelMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true only when the call was cancelled through CancelAsync before
                // completing; handlers should check it together with Error.
                this.UpdateCounterLevelMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Example: counters {6, 12} is sent as two counters elements holding 6 and 12 after _this.
        /// An empty array sends none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetCounterLevelMapping(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("counters")] int[] counters) {
            // Success is shown only by Invoke returning without an exception, since the operation
            // gives back no value.
            this.Invoke("ResetCounterLevelMapping", new object[] {
                        _this,
                        counters});
        }
        
        /// <summary>
        /// The argument array must match the order of the synchronous method's parameters, _this
        /// then counters, because values are matched to parameters by position.
        /// </summary>
        public System.IAsyncResult BeginResetCounterLevelMapping(ManagedObjectReference _this, int[] counters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetCounterLevelMapping", new object[] {
                        _this,
                        counters}, callback, asyncState);
        }
        
        public void EndResetCounterLevelMapping(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ResetCounterLevelMappingAsync(ManagedObjectReference _this, int[] counters) {
            this.ResetCounterLevelMappingAsync(_this, counters, null);
        }
        
        /// <summary>
        /// Like the other Async operations, a second call may start before the first finishes.
        /// Distinct userState values are what let handlers and CancelAsync tell the calls apart.
        /// </summary>
        public void ResetCounterLevelMappingAsync(ManagedObjectReference _this, int[] counters, object userState) {
            if ((this.ResetCounterLevelMappingOperationCompleted == null)) {
                this.ResetCounterLevelMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetCounterLevelMappingOperationCompleted);
            }
            this.InvokeAsync("ResetCounterLevelMapping", new object[] {
                        _this,
                        counters}, this.ResetCounterLevelMappingOperationCompleted, userState);
        }
        
        private void OnResetCounterLevelMappingOperationCompleted(object arg) {
            if ((this.ResetCounterLevelMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not passed on, so a handler learns only whether the reset failed, was
                // cancelled, or finished.
                this.ResetCounterLevelMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return attribute makes the response value be read from an element named returnval
        /// inside the wrapped response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DatabaseSizeEstimate EstimateDatabaseSize(ManagedObjectReference _this, DatabaseSizeParam dbSizeParam) {
            // results has one entry per response element the operation declares; here that is only
            // the estimate.
            object[] results = this.Invoke("EstimateDatabaseSize", new object[] {
                        _this,
                        dbSizeParam});
            // The cast gives null if the response had no returnval element, and it throws
            // InvalidCastException if the deserialized object is of another type.
            return ((DatabaseSizeEstimate)(results[0]));
        }
        
        public System.IAsyncResult BeginEstimateDatabaseSize(ManagedObjectReference _this, DatabaseSizeParam dbSizeParam, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EstimateDatabaseSize", new object[] {
                        _this,
                        dbSizeParam}, callback, asyncState);
        }
        
        /// <summary>
        /// End reads and casts results[0] the same way as the blocking form, so both forms return
        /// the same object shape for the same response.
        /// </summary>
        public DatabaseSizeEstimate EndEstimateDatabaseSize(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DatabaseSizeEstimate)(results[0]));
        }
        
        public void EstimateDatabaseSizeAsync(ManagedObjectReference _this, DatabaseSizeParam dbSizeParam) {
            this.EstimateDatabaseSizeAsync(_this, dbSizeParam, null);
        }
        
        /// <summary>
        /// The estimate is not returned from this method; it arrives later only through the
        /// EstimateDatabaseSizeCompleted event.
        /// </summary>
        public void EstimateDatabaseSizeAsync(ManagedObjectReference _this, DatabaseSizeParam dbSizeParam, object userState) {
            if ((this.EstimateDatabaseSizeOperationCompleted == null)) {
                this.EstimateDatabaseSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEstimateDatabaseSizeOperationCompleted);
            }
            this.InvokeAsync("EstimateDatabaseSize", new object[] {
                        _this,
                        dbSizeParam}, this.EstimateDatabaseSizeOperationCompleted, userState);
        }
        
        private void OnEstimateDatabaseSizeOperationCompleted(object arg) {
            if ((this.EstimateDatabaseSizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the whole Results array is handed to
                // EstimateDatabaseSizeCompletedEventArgs, which is how the estimate reaches the
                // handler.
                this.EstimateDatabaseSizeCompleted(this, new EstimateDatabaseSizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The three values are matched by position to _this, name and config in the request, so
        /// the argument array below must keep that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateConfig(ManagedObjectReference _this, string name, ResourceConfigSpec config) {
            // Blocks until the server answers. Any failure is thrown here, and nothing is returned
            // on success.
            this.Invoke("UpdateConfig", new object[] {
                        _this,
                        name,
                        config});
        }
        
        /// <summary>
        /// Same request as UpdateConfig. The IAsyncResult ties this start to the matching
        /// EndUpdateConfig call.
        /// </summary>
        public System.IAsyncResult BeginUpdateConfig(ManagedObjectReference _this, string name, ResourceConfigSpec config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateConfig", new object[] {
                        _this,
                        name,
                        config}, callback, asyncState);
        }
        
        public void EndUpdateConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateConfigAsync(ManagedObjectReference _this, string name, ResourceConfigSpec config) {
            this.UpdateConfigAsync(_this, name, config, null);
        }
        
        /// <summary>
        /// A null userState is allowed, but then every UpdateConfig completion shows the same
        /// UserState.
        /// </summary>
        public void UpdateConfigAsync(ManagedObjectReference _this, string name, ResourceConfigSpec config, object userState) {
            if ((this.UpdateConfigOperationCompleted == null)) {
                this.UpdateConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateConfig", new object[] {
                        _this,
                        name,
                        config}, this.UpdateConfigOperationCompleted, userState);
        }
        
        private void OnUpdateConfigOperationCompleted(object arg) {
            if ((this.UpdateConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the outcome is forwarded, because the operation returns no data.
                this.UpdateConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// list is sent as repeated list elements; three references give three list siblings after
        /// _this, in array order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveIntoResourcePool(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("list")] ManagedObjectReference[] list) {
            // The array order is kept on the wire, so the server receives the references in the
            // order the caller listed them.
            this.Invoke("MoveIntoResourcePool", new object[] {
                        _this,
                        list});
        }
        
        /// <summary>
        /// The plain array here is written with the list element name taken from the synchronous
        /// method's attribute, found by the operation name.
        /// </summary>
        public System.IAsyncResult BeginMoveIntoResourcePool(ManagedObjectReference _this, ManagedObjectReference[] list, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveIntoResourcePool", new object[] {
                        _this,
                        list}, callback, asyncState);
        }
        
        public void EndMoveIntoResourcePool(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void MoveIntoResourcePoolAsync(ManagedObjectReference _this, ManagedObjectReference[] list) {
            this.MoveIntoResourcePoolAsync(_this, list, null);
        }
        
        /// <summary>
        /// Starts the move in the background. The result is known only when
        /// MoveIntoResourcePoolCompleted fires with Error unset.
        /// </summary>
        public void MoveIntoResourcePoolAsync(ManagedObjectReference _this, ManagedObjectReference[] list, object userState) {
            if ((this.MoveIntoResourcePoolOperationCompleted == null)) {
                this.MoveIntoResourcePoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveIntoResourcePoolOperationCompleted);
            }
            this.InvokeAsync("MoveIntoResourcePool", new object[] {
                        _this,
                        list}, this.MoveIntoResourcePoolOperationCompleted, userState);
        }
        
        private void OnMoveIntoResourcePoolOperationCompleted(object arg) {
            if ((this.MoveIntoResourcePoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveIntoResourcePoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each ResourceConfigSpec in spec becomes its own spec element; two specs give two spec
        /// siblings after _this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateChildResourceConfiguration(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] ResourceConfigSpec[] spec) {
            // A null or empty spec sends no spec elements, so the request then names only _this.
            this.Invoke("UpdateChildResourceConfiguration", new object[] {
                        _this,
                        spec});
        }
        
        public System.IAsyncResult BeginUpdateChildResourceConfiguration(ManagedObjectReference _this, ResourceConfigSpec[] spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateChildResourceConfiguration", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public void EndUpdateChildResourceConfiguration(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateChildResourceConfigurationAsync(ManagedObjectReference _this, ResourceConfigSpec[] spec) {
            this.UpdateChildResourceConfigurationAsync(_this, spec, null);
        }
        
        /// <summary>
        /// The callback field is shared by every UpdateChildResourceConfigurationAsync call on this
        /// proxy; each pending call is told apart only by its userState.
        /// </summary>
        public void UpdateChildResourceConfigurationAsync(ManagedObjectReference _this, ResourceConfigSpec[] spec, object userState) {
            if ((this.UpdateChildResourceConfigurationOperationCompleted == null)) {
                this.UpdateChildResourceConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateChildResourceConfigurationOperationCompleted);
            }
            this.InvokeAsync("UpdateChildResourceConfiguration", new object[] {
                        _this,
                        spec}, this.UpdateChildResourceConfigurationOperationCompleted, userState);
        }
        
        private void OnUpdateChildResourceConfigurationOperationCompleted(object arg) {
            if ((this.UpdateChildResourceConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get no result data, only Error, Cancelled and UserState.
                this.UpdateChildResourceConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike UpdateConfig, this operation returns a value: the returnval element of the
        /// response, read as a ManagedObjectReference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateResourcePool(ManagedObjectReference _this, string name, ResourceConfigSpec spec) {
            // The argument order is _this, name, spec, the same layout as UpdateConfig, though the
            // operation name sends it to a different server call.
            object[] results = this.Invoke("CreateResourcePool", new object[] {
                        _this,
                        name,
                        spec});
            // The result is null if the response had no returnval, so callers should check before
            // using it.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateResourcePool(ManagedObjectReference _this, string name, ResourceConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateResourcePool", new object[] {
                        _this,
                        name,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// End returns the same reference the blocking form would, taken from results[0] after
        /// EndInvoke.
        /// </summary>
        public ManagedObjectReference EndCreateResourcePool(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateResourcePoolAsync(ManagedObjectReference _this, string name, ResourceConfigSpec spec) {
            this.CreateResourcePoolAsync(_this, name, spec, null);
        }
        
        /// <summary>
        /// The reference arrives only through CreateResourcePoolCompleted; this method returns
        /// nothing to the caller.
        /// </summary>
        public void CreateResourcePoolAsync(ManagedObjectReference _this, string name, ResourceConfigSpec spec, object userState) {
            if ((this.CreateResourcePoolOperationCompleted == null)) {
                this.CreateResourcePoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateResourcePoolOperationCompleted);
            }
            this.InvokeAsync("CreateResourcePool", new object[] {
                        _this,
                        name,
                        spec}, this.CreateResourcePoolOperationCompleted, userState);
        }
        
        private void OnCreateResourcePoolOperationCompleted(object arg) {
            if ((this.CreateResourcePoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array goes to CreateResourcePoolCompletedEventArgs so the
                // handler can reach the returned reference.
                this.CreateResourcePoolCompleted(this, new CreateResourcePoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request carries a single element, _this; no other arguments are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyChildren(ManagedObjectReference _this) {
            // Blocks until the server finishes. Success means only that no exception was thrown.
            this.Invoke("DestroyChildren", new object[] {
                        _this});
        }
        
        /// <summary>
        /// The argument array holds just _this, followed by the standard callback and state
        /// arguments for the Begin pattern.
        /// </summary>
        public System.IAsyncResult BeginDestroyChildren(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyChildren", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndDestroyChildren(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DestroyChildrenAsync(ManagedObjectReference _this) {
            this.DestroyChildrenAsync(_this, null);
        }
        
        /// <summary>
        /// Starts the call without waiting; the outcome arrives through DestroyChildrenCompleted.
        /// </summary>
        public void DestroyChildrenAsync(ManagedObjectReference _this, object userState) {
            if ((this.DestroyChildrenOperationCompleted == null)) {
                this.DestroyChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyChildrenOperationCompleted);
            }
            this.InvokeAsync("DestroyChildren", new object[] {
                        _this}, this.DestroyChildrenOperationCompleted, userState);
        }
        
        private void OnDestroyChildrenOperationCompleted(object arg) {
            if ((this.DestroyChildrenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is ignored because the operation returns nothing.
                this.DestroyChildrenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Five values are sent. resSpec and configSpec are separate specification objects, and
        /// vmFolder is a second reference besides _this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateVApp(ManagedObjectReference _this, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder) {
            // The order _this, name, resSpec, configSpec, vmFolder must match the parameter list,
            // since values are matched to elements by position.
            object[] results = this.Invoke("CreateVApp", new object[] {
                        _this,
                        name,
                        resSpec,
                        configSpec,
                        vmFolder});
            // Reads returnval as a ManagedObjectReference; it is null if the response carried
            // none.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The callback and asyncState come after the five operation arguments and are not sent to
        /// the server.
        /// </summary>
        public System.IAsyncResult BeginCreateVApp(ManagedObjectReference _this, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateVApp", new object[] {
                        _this,
                        name,
                        resSpec,
                        configSpec,
                        vmFolder}, callback, asyncState);
        }
        
        /// <summary>
        /// A fault from the server is rethrown here by EndInvoke before results is read.
        /// </summary>
        public ManagedObjectReference EndCreateVApp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateVAppAsync(ManagedObjectReference _this, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder) {
            this.CreateVAppAsync(_this, name, resSpec, configSpec, vmFolder, null);
        }
        
        /// <summary>
        /// All five values and userState are captured when the call starts; the reference comes
        /// back only through CreateVAppCompleted.
        /// </summary>
        public void CreateVAppAsync(ManagedObjectReference _this, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder, object userState) {
            if ((this.CreateVAppOperationCompleted == null)) {
                this.CreateVAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVAppOperationCompleted);
            }
            this.InvokeAsync("CreateVApp", new object[] {
                        _this,
                        name,
                        resSpec,
                        configSpec,
                        vmFolder}, this.CreateVAppOperationCompleted, userState);
        }
        
        private void OnCreateVAppOperationCompleted(object arg) {
            if ((this.CreateVAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to CreateVAppCompletedEventArgs so the handler can read the
                // returned reference.
                this.CreateVAppCompleted(this, new CreateVAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return is whatever returnval reference the server sends. The method does not wait
        /// for anything beyond the SOAP response itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateChildVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference host) {
            // The values are sent in the order _this, config, host.
            object[] results = this.Invoke("CreateChildVM_Task", new object[] {
                        _this,
                        config,
                        host});
            // The returned reference is cast from results[0]; it is null if the response had no
            // returnval element.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateChildVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateChildVM_Task", new object[] {
                        _this,
                        config,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// End returns the same reference type as the blocking form, after EndInvoke has rethrown
        /// any failure.
        /// </summary>
        public ManagedObjectReference EndCreateChildVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateChildVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference host) {
            this.CreateChildVM_TaskAsync(_this, config, host, null);
        }
        
        /// <summary>
        /// The cached callback routes this operation's completion to CreateChildVM_TaskCompleted
        /// only.
        /// </summary>
        public void CreateChildVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference host, object userState) {
            if ((this.CreateChildVM_TaskOperationCompleted == null)) {
                this.CreateChildVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateChildVM_TaskOperationCompleted);
            }
            this.InvokeAsync("CreateChildVM_Task", new object[] {
                        _this,
                        config,
                        host}, this.CreateChildVM_TaskOperationCompleted, userState);
        }
        
        private void OnCreateChildVM_TaskOperationCompleted(object arg) {
            if ((this.CreateChildVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to CreateChildVM_TaskCompletedEventArgs, which carries the returned
                // reference to the handler.
                this.CreateChildVM_TaskCompleted(this, new CreateChildVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// path and name are plain strings sent as their own elements, followed by the host
        /// reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RegisterChildVM_Task(ManagedObjectReference _this, string path, string name, ManagedObjectReference host) {
            // The order _this, path, name, host must match the parameter list, because values are
            // matched to elements by position.
            object[] results = this.Invoke("RegisterChildVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        host});
            // Like the other creating operations, the only output is the returnval reference from
            // results[0].
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginRegisterChildVM_Task(ManagedObjectReference _this, string path, string name, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterChildVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Call once per Begin. The IAsyncResult must come from BeginRegisterChildVM_Task, because
        /// EndInvoke pairs it with that request.
        /// </summary>
        public ManagedObjectReference EndRegisterChildVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void RegisterChildVM_TaskAsync(ManagedObjectReference _this, string path, string name, ManagedObjectReference host) {
            this.RegisterChildVM_TaskAsync(_this, path, name, host, null);
        }
        
        /// <summary>
        /// userState is returned unchanged as UserState on RegisterChildVM_TaskCompleted, which is
        /// how overlapping registrations are told apart.
        /// </summary>
        public void RegisterChildVM_TaskAsync(ManagedObjectReference _this, string path, string name, ManagedObjectReference host, object userState) {
            if ((this.RegisterChildVM_TaskOperationCompleted == null)) {
                this.RegisterChildVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterChildVM_TaskOperationCompleted);
            }
            this.InvokeAsync("RegisterChildVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        host}, this.RegisterChildVM_TaskOperationCompleted, userState);
        }
        
        private void OnRegisterChildVM_TaskOperationCompleted(object arg) {
            if ((this.RegisterChildVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to RegisterChildVM_TaskCompletedEventArgs so the handler can read
                // the returned reference.
                this.RegisterChildVM_TaskCompleted(this, new RegisterChildVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// spec is an ImportSpec, and folder and host are two more references, so four values are
        /// sent in all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ImportVApp(ManagedObjectReference _this, ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host) {
            // The order _this, spec, folder, host must match the parameter list, since values are
            // matched to elements by position.
            object[] results = this.Invoke("ImportVApp", new object[] {
                        _this,
                        spec,
                        folder,
                        host});
            // The returned reference is null if the response had no returnval element, so callers
            // should check it.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts the import request without blocking; the reference comes back through
        /// EndImportVApp.
        /// </summary>
        public System.IAsyncResult BeginImportVApp(ManagedObjectReference _this, ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportVApp", new object[] {
                        _this,
                        spec,
                        folder,
                        host}, callback, asyncState);
        }
        
        public ManagedObjectReference EndImportVApp(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the response if needed and throws any fault before the cast
            // below runs.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
    }
}
