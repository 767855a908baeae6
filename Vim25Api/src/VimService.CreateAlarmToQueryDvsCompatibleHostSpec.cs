/*
 * Client-side SOAP proxy methods that send alarm, distributed port group and distributed switch
 * compatibility requests to a vim25 endpoint and return the deserialized replies. Each operation
 * comes in four forms: a blocking call through Invoke, a Begin/End pair built on IAsyncResult, an
 * event-based Async method with an optional userState, and a private completion handler that turns
 * the library's InvokeCompletedEventArgs into that operation's Completed event. Every form passes
 * the operation name as a string and the arguments as an object array in the synchronous method's
 * parameter order. The library uses that name to find the matching method's SOAP attributes and
 * serialize the array. The event-based path and its handler share one lazily created
 * SendOrPostCallback field per operation.
 */
namespace Vim25Api {
    using Microsoft.Web.Services3;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// Completion handler for the event-based ReconfigureAlarm call, run by the library once
        /// the reply or fault arrives. That operation returns nothing, so only Error, Cancelled and
        /// UserState are forwarded in a plain AsyncCompletedEventArgs. When no handler is attached
        /// to ReconfigureAlarmCompleted, the outcome is dropped without notice, including any
        /// fault.
        /// </summary>
        private void OnReconfigureAlarmOperationCompleted(object arg) {
            if ((this.ReconfigureAlarmCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is why this
                // cast holds. Calling the handler from anywhere else with another argument type
                // would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReconfigureAlarmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the SOAPAction is sent as urn:vim25/5.5, and a
        /// CreateAlarm request element in the urn:vim25 namespace carries _this, entity and spec as
        /// children. _this has no XmlElement attribute, so it is written under its parameter name.
        /// The reply's returnval element becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateAlarm(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference entity, [System.Xml.Serialization.XmlElementAttribute("spec")] AlarmSpec spec) {
            // Blocks until the reply arrives, and a SOAP fault from the server is thrown here as
            // an exception. The string must equal this method's own name, because the library
            // looks up the attributes above by that name. The array must follow the parameter
            // order, because elements are matched to parameters by position.
            object[] results = this.Invoke("CreateAlarm", new object[] {
                        _this,
                        entity,
                        spec});
            // In a wrapped response the return value is placed first among the results, so index 0
            // holds the deserialized returnval reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. The callback runs when the reply is in, and
        /// asyncState comes back on the returned IAsyncResult. The call is finished, and any fault
        /// raised, only when EndCreateAlarm is called with that IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCreateAlarm(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateAlarm", new object[] {
                        _this,
                        entity,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult from BeginCreateAlarm on this proxy. EndInvoke waits if the call
        /// is still running and rethrows a server fault; otherwise index 0 of its results is the
        /// returnval.
        /// </summary>
        public ManagedObjectReference EndCreateAlarm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState. Handlers therefore cannot tell overlapping
        /// CreateAlarm calls apart by their state.
        /// </summary>
        public void CreateAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec) {
            this.CreateAlarmAsync(_this, entity, spec, null);
        }
        
        public void CreateAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec, object userState) {
            // The delegate is built on the first Async call and kept in the field, so later calls
            // reuse one SendOrPostCallback that points at OnCreateAlarmOperationCompleted.
            if ((this.CreateAlarmOperationCompleted == null)) {
                this.CreateAlarmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAlarmOperationCompleted);
            }
            // Returns at once. The library posts the callback through the synchronization context
            // captured when this call started, so a caller on a UI thread receives
            // CreateAlarmCompleted on that thread. Faults are not thrown here; they arrive in the
            // event's Error property.
            this.InvokeAsync("CreateAlarm", new object[] {
                        _this,
                        entity,
                        spec}, this.CreateAlarmOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the handlers for operations without a result, this one passes invokeArgs.Results
        /// into a typed CreateAlarmCompletedEventArgs so that subscribers can reach the returned
        /// reference. Check Error and Cancelled before reading it.
        /// </summary>
        private void OnCreateAlarmOperationCompleted(object arg) {
            if ((this.CreateAlarmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateAlarmCompleted(this, new CreateAlarmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as CreateAlarm. Because the return is an array marked with XmlElement, each
        /// repeated returnval element in the reply becomes one entry, with no wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] GetAlarm(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference entity) {
            // Only _this and entity are sent, in that order, matching the two parameters of this
            // method.
            object[] results = this.Invoke("GetAlarm", new object[] {
                        _this,
                        entity});
            // Index 0 is the whole collected array, not its first element. The other positions
            // would hold out parameters, and this operation has none.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetAlarm. The request is complete only after EndGetAlarm receives
        /// the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetAlarm(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAlarm", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// Same unwrapping as the blocking call: EndInvoke rethrows a fault, and on success slot 0
        /// carries the array of references.
        /// </summary>
        public ManagedObjectReference[] EndGetAlarm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void GetAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            this.GetAlarmAsync(_this, entity, null);
        }
        
        public void GetAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            // Created once per proxy instance and shared by every later GetAlarmAsync call on it.
            if ((this.GetAlarmOperationCompleted == null)) {
                this.GetAlarmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlarmOperationCompleted);
            }
            // Several GetAlarmAsync calls may overlap; the userState given here is the only thing
            // that tells their completions apart in the event.
            this.InvokeAsync("GetAlarm", new object[] {
                        _this,
                        entity}, this.GetAlarmOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAlarmCompleted with the reply's results in typed event args. When nothing is
        /// subscribed, the result and any error are discarded.
        /// </summary>
        private void OnGetAlarmOperationCompleted(object arg) {
            if ((this.GetAlarmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAlarmCompleted(this, new GetAlarmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The boolean reply comes back as the returnval element and is unboxed before it is
        /// returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool AreAlarmActionsEnabled(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference entity) {
            object[] results = this.Invoke("AreAlarmActionsEnabled", new object[] {
                        _this,
                        entity});
            // results[0] holds a boxed bool, and this is an unboxing cast. It succeeds only for
            // that exact type and does not convert from other types.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half of AreAlarmActionsEnabled. asyncState is returned on the IAsyncResult
        /// unchanged for the caller's own use.
        /// </summary>
        public System.IAsyncResult BeginAreAlarmActionsEnabled(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AreAlarmActionsEnabled", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult must come from BeginAreAlarmActionsEnabled. The result is unboxed
        /// exactly as in the blocking call.
        /// </summary>
        public bool EndAreAlarmActionsEnabled(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AreAlarmActionsEnabledAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            this.AreAlarmActionsEnabledAsync(_this, entity, null);
        }
        
        public void AreAlarmActionsEnabledAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            // The callback field is filled on first use. The handler it points to reads the
            // Completed event each time it runs, so subscribing after this call still works, as
            // long as it happens before completion.
            if ((this.AreAlarmActionsEnabledOperationCompleted == null)) {
                this.AreAlarmActionsEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAreAlarmActionsEnabledOperationCompleted);
            }
            this.InvokeAsync("AreAlarmActionsEnabled", new object[] {
                        _this,
                        entity}, this.AreAlarmActionsEnabledOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the boxed result in AreAlarmActionsEnabledCompletedEventArgs, together with the
        /// error, cancel flag and userState from the library.
        /// </summary>
        private void OnAreAlarmActionsEnabledOperationCompleted(object arg) {
            if ((this.AreAlarmActionsEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AreAlarmActionsEnabledCompleted(this, new AreAlarmActionsEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute, because the reply carries no value, but the call still
        /// waits for it so that faults surface. The enabled flag has no XmlElement attribute, so it
        /// is serialized as an element named enabled.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnableAlarmActions(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference entity, bool enabled) {
            // The array Invoke returns is ignored, because this operation defines no result.
            this.Invoke("EnableAlarmActions", new object[] {
                        _this,
                        entity,
                        enabled});
        }
        
        /// <summary>
        /// Sends _this, entity and enabled in parameter order without blocking.
        /// </summary>
        public System.IAsyncResult BeginEnableAlarmActions(ManagedObjectReference _this, ManagedObjectReference entity, bool enabled, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableAlarmActions", new object[] {
                        _this,
                        entity,
                        enabled}, callback, asyncState);
        }
        
        /// <summary>
        /// Required even though nothing is returned: EndInvoke completes the call and is where a
        /// fault from the server is thrown.
        /// </summary>
        public void EndEnableAlarmActions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void EnableAlarmActionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, bool enabled) {
            this.EnableAlarmActionsAsync(_this, entity, enabled, null);
        }
        
        public void EnableAlarmActionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, bool enabled, object userState) {
            // Lazily creates the shared delegate for EnableAlarmActions completions.
            if ((this.EnableAlarmActionsOperationCompleted == null)) {
                this.EnableAlarmActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableAlarmActionsOperationCompleted);
            }
            // Errors from the server or the transport come back through
            // EnableAlarmActionsCompleted's Error property, not as an exception from this call.
            this.InvokeAsync("EnableAlarmActions", new object[] {
                        _this,
                        entity,
                        enabled}, this.EnableAlarmActionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation has no result, so a plain AsyncCompletedEventArgs is enough, and
        /// invokeArgs.Results is not forwarded.
        /// </summary>
        private void OnEnableAlarmActionsOperationCompleted(object arg) {
            if ((this.EnableAlarmActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableAlarmActionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an AlarmState array built from the repeated returnval elements of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public AlarmState[] GetAlarmState(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference entity) {
            // Sends _this and entity under the element names given by the parameter attributes.
            object[] results = this.Invoke("GetAlarmState", new object[] {
                        _this,
                        entity});
            // Slot 0 is the complete AlarmState array.
            return ((AlarmState[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetAlarmState; pair it with EndGetAlarmState.
        /// </summary>
        public System.IAsyncResult BeginGetAlarmState(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAlarmState", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault from the server; otherwise returns the AlarmState array from slot 0.
        /// </summary>
        public AlarmState[] EndGetAlarmState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AlarmState[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAlarmStateAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            this.GetAlarmStateAsync(_this, entity, null);
        }
        
        public void GetAlarmStateAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            // One delegate per proxy, created on the first event-based GetAlarmState call.
            if ((this.GetAlarmStateOperationCompleted == null)) {
                this.GetAlarmStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlarmStateOperationCompleted);
            }
            this.InvokeAsync("GetAlarmState", new object[] {
                        _this,
                        entity}, this.GetAlarmStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the results to GetAlarmStateCompletedEventArgs so subscribers can read the
        /// states after checking Error.
        /// </summary>
        private void OnGetAlarmStateOperationCompleted(object arg) {
            if ((this.GetAlarmStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAlarmStateCompleted(this, new GetAlarmStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return value. alarm and entity are both ManagedObjectReference, so swapping them at a
        /// call site still compiles but sends each value under the other element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AcknowledgeAlarm(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("alarm")] ManagedObjectReference alarm, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference entity) {
            // Array order _this, alarm, entity must stay aligned with the parameter list, because
            // each element name is taken from the parameter at the same position.
            this.Invoke("AcknowledgeAlarm", new object[] {
                        _this,
                        alarm,
                        entity});
        }
        
        /// <summary>
        /// Non-blocking form; the same alarm-before-entity order applies.
        /// </summary>
        public System.IAsyncResult BeginAcknowledgeAlarm(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcknowledgeAlarm", new object[] {
                        _this,
                        alarm,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and raises any fault, even though there is no result to read.
        /// </summary>
        public void EndAcknowledgeAlarm(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AcknowledgeAlarmAsync(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity) {
            this.AcknowledgeAlarmAsync(_this, alarm, entity, null);
        }
        
        public void AcknowledgeAlarmAsync(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity, object userState) {
            // Lazily creates the shared AcknowledgeAlarm completion delegate.
            if ((this.AcknowledgeAlarmOperationCompleted == null)) {
                this.AcknowledgeAlarmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcknowledgeAlarmOperationCompleted);
            }
            this.InvokeAsync("AcknowledgeAlarm", new object[] {
                        _this,
                        alarm,
                        entity}, this.AcknowledgeAlarmOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation, so only Error, Cancelled and UserState reach
        /// AcknowledgeAlarmCompleted.
        /// </summary>
        private void OnAcknowledgeAlarmOperationCompleted(object arg) {
            if ((this.AcknowledgeAlarmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcknowledgeAlarmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// By the vim25 _Task convention, the reference in returnval names a server task that
        /// carries out the reconfiguration. This call returns once the task exists, and the outcome
        /// has to be read from that task.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureDVPortgroup_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] DVPortgroupConfigSpec spec) {
            // Sends _this and the DVPortgroupConfigSpec, serialized under the element name spec.
            object[] results = this.Invoke("ReconfigureDVPortgroup_Task", new object[] {
                        _this,
                        spec});
            // The task reference from slot 0. Reaching this line means only that the request was
            // accepted, not that the port group was changed.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form; the IAsyncResult finishes when the task reference has arrived, not when the
        /// task itself is done.
        /// </summary>
        public System.IAsyncResult BeginReconfigureDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureDVPortgroup_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the task reference, or rethrows a fault raised while submitting the request.
        /// </summary>
        public ManagedObjectReference EndReconfigureDVPortgroup_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReconfigureDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec spec) {
            this.ReconfigureDVPortgroup_TaskAsync(_this, spec, null);
        }
        
        public void ReconfigureDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec spec, object userState) {
            // Lazily creates the shared delegate for this operation's completions.
            if ((this.ReconfigureDVPortgroup_TaskOperationCompleted == null)) {
                this.ReconfigureDVPortgroup_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureDVPortgroup_TaskOperationCompleted);
            }
            this.InvokeAsync("ReconfigureDVPortgroup_Task", new object[] {
                        _this,
                        spec}, this.ReconfigureDVPortgroup_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the task reference to subscribers through
        /// ReconfigureDVPortgroup_TaskCompletedEventArgs.
        /// </summary>
        private void OnReconfigureDVPortgroup_TaskOperationCompleted(object arg) {
            if ((this.ReconfigureDVPortgroup_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReconfigureDVPortgroup_TaskCompleted(this, new ReconfigureDVPortgroup_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Also a _Task operation: entityBackup is sent as an EntityBackupConfig element, and the
        /// reply is a reference to the server task doing the work.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DVPortgroupRollback_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entityBackup")] EntityBackupConfig entityBackup) {
            // Two arguments, _this and entityBackup, in parameter order.
            object[] results = this.Invoke("DVPortgroupRollback_Task", new object[] {
                        _this,
                        entityBackup});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the rollback request.
        /// </summary>
        public System.IAsyncResult BeginDVPortgroupRollback_Task(ManagedObjectReference _this, EntityBackupConfig entityBackup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DVPortgroupRollback_Task", new object[] {
                        _this,
                        entityBackup}, callback, asyncState);
        }
        
        /// <summary>
        /// Slot 0 of EndInvoke's results is the task reference.
        /// </summary>
        public ManagedObjectReference EndDVPortgroupRollback_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DVPortgroupRollback_TaskAsync(ManagedObjectReference _this, EntityBackupConfig entityBackup) {
            this.DVPortgroupRollback_TaskAsync(_this, entityBackup, null);
        }
        
        public void DVPortgroupRollback_TaskAsync(ManagedObjectReference _this, EntityBackupConfig entityBackup, object userState) {
            // Lazily creates the shared rollback completion delegate.
            if ((this.DVPortgroupRollback_TaskOperationCompleted == null)) {
                this.DVPortgroupRollback_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVPortgroupRollback_TaskOperationCompleted);
            }
            this.InvokeAsync("DVPortgroupRollback_Task", new object[] {
                        _this,
                        entityBackup}, this.DVPortgroupRollback_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the task reference to DVPortgroupRollback_TaskCompleted subscribers through typed
        /// event args.
        /// </summary>
        private void OnDVPortgroupRollback_TaskOperationCompleted(object arg) {
            if ((this.DVPortgroupRollback_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DVPortgroupRollback_TaskCompleted(this, new DVPortgroupRollback_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no input beyond _this and returns every repeated returnval as one
        /// DistributedVirtualSwitchProductSpec array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DistributedVirtualSwitchProductSpec[] QueryAvailableDvsSpec(ManagedObjectReference _this) {
            // The argument array has a single element because the operation has a single
            // parameter.
            object[] results = this.Invoke("QueryAvailableDvsSpec", new object[] {
                        _this});
            return ((DistributedVirtualSwitchProductSpec[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with only _this plus the callback and state.
        /// </summary>
        public System.IAsyncResult BeginQueryAvailableDvsSpec(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryAvailableDvsSpec", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Slot 0 of EndInvoke's results is the full spec array.
        /// </summary>
        public DistributedVirtualSwitchProductSpec[] EndQueryAvailableDvsSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DistributedVirtualSwitchProductSpec[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void QueryAvailableDvsSpecAsync(ManagedObjectReference _this) {
            this.QueryAvailableDvsSpecAsync(_this, null);
        }
        
        public void QueryAvailableDvsSpecAsync(ManagedObjectReference _this, object userState) {
            // Lazily creates the shared delegate for this query.
            if ((this.QueryAvailableDvsSpecOperationCompleted == null)) {
                this.QueryAvailableDvsSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAvailableDvsSpecOperationCompleted);
            }
            this.InvokeAsync("QueryAvailableDvsSpec", new object[] {
                        _this}, this.QueryAvailableDvsSpecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the returned spec array in QueryAvailableDvsSpecCompletedEventArgs.
        /// </summary>
        private void OnQueryAvailableDvsSpecOperationCompleted(object arg) {
            if ((this.QueryAvailableDvsSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryAvailableDvsSpecCompleted(this, new QueryAvailableDvsSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// container and switchProductSpec carry XmlElement names, while recursive has none and is
        /// therefore written as an element named recursive. Matching hosts come back as repeated
        /// returnval references.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] QueryCompatibleHostForNewDvs(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("container")] ManagedObjectReference container, bool recursive, [System.Xml.Serialization.XmlElementAttribute("switchProductSpec")] DistributedVirtualSwitchProductSpec switchProductSpec) {
            // Four arguments in parameter order: _this, container, recursive, switchProductSpec.
            object[] results = this.Invoke("QueryCompatibleHostForNewDvs", new object[] {
                        _this,
                        container,
                        recursive,
                        switchProductSpec});
            // Slot 0 is the array of host references.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same four arguments ahead of callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginQueryCompatibleHostForNewDvs(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, DistributedVirtualSwitchProductSpec switchProductSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryCompatibleHostForNewDvs", new object[] {
                        _this,
                        container,
                        recursive,
                        switchProductSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault; otherwise returns the host reference array.
        /// </summary>
        public ManagedObjectReference[] EndQueryCompatibleHostForNewDvs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void QueryCompatibleHostForNewDvsAsync(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, DistributedVirtualSwitchProductSpec switchProductSpec) {
            this.QueryCompatibleHostForNewDvsAsync(_this, container, recursive, switchProductSpec, null);
        }
        
        public void QueryCompatibleHostForNewDvsAsync(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, DistributedVirtualSwitchProductSpec switchProductSpec, object userState) {
            // Lazily creates the shared delegate for this query.
            if ((this.QueryCompatibleHostForNewDvsOperationCompleted == null)) {
                this.QueryCompatibleHostForNewDvsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryCompatibleHostForNewDvsOperationCompleted);
            }
            this.InvokeAsync("QueryCompatibleHostForNewDvs", new object[] {
                        _this,
                        container,
                        recursive,
                        switchProductSpec}, this.QueryCompatibleHostForNewDvsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the host references to subscribers through typed event args.
        /// </summary>
        private void OnQueryCompatibleHostForNewDvsOperationCompleted(object arg) {
            if ((this.QueryCompatibleHostForNewDvsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryCompatibleHostForNewDvsCompleted(this, new QueryCompatibleHostForNewDvsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as QueryCompatibleHostForNewDvs, except the last argument is a reference to a
        /// switch, sent as the element dvs, instead of a product spec.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] QueryCompatibleHostForExistingDvs(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("container")] ManagedObjectReference container, bool recursive, [System.Xml.Serialization.XmlElementAttribute("dvs")] ManagedObjectReference dvs) {
            // Order _this, container, recursive, dvs; container and dvs share a type, so swapping
            // them compiles but sends each under the wrong element name.
            object[] results = this.Invoke("QueryCompatibleHostForExistingDvs", new object[] {
                        _this,
                        container,
                        recursive,
                        dvs});
            // Slot 0 is the array of host references.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; the order of container and dvs matters here as well.
        /// </summary>
        public System.IAsyncResult BeginQueryCompatibleHostForExistingDvs(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, ManagedObjectReference dvs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryCompatibleHostForExistingDvs", new object[] {
                        _this,
                        container,
                        recursive,
                        dvs}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the host references from slot 0 once the call has completed.
        /// </summary>
        public ManagedObjectReference[] EndQueryCompatibleHostForExistingDvs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void QueryCompatibleHostForExistingDvsAsync(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, ManagedObjectReference dvs) {
            this.QueryCompatibleHostForExistingDvsAsync(_this, container, recursive, dvs, null);
        }
        
        public void QueryCompatibleHostForExistingDvsAsync(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, ManagedObjectReference dvs, object userState) {
            // Lazily creates the shared delegate for this query.
            if ((this.QueryCompatibleHostForExistingDvsOperationCompleted == null)) {
                this.QueryCompatibleHostForExistingDvsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryCompatibleHostForExistingDvsOperationCompleted);
            }
            this.InvokeAsync("QueryCompatibleHostForExistingDvs", new object[] {
                        _this,
                        container,
                        recursive,
                        dvs}, this.QueryCompatibleHostForExistingDvsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryCompatibleHostForExistingDvsCompleted with the results when a handler is
        /// attached.
        /// </summary>
        private void OnQueryCompatibleHostForExistingDvsOperationCompleted(object arg) {
            if ((this.QueryCompatibleHostForExistingDvsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryCompatibleHostForExistingDvsCompleted(this, new QueryCompatibleHostForExistingDvsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a switch product spec and receives an array of
        /// DistributedVirtualSwitchHostProductSpec entries, one per repeated returnval element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DistributedVirtualSwitchHostProductSpec[] QueryDvsCompatibleHostSpec(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("switchProductSpec")] DistributedVirtualSwitchProductSpec switchProductSpec) {
            // Two arguments: _this and switchProductSpec.
            object[] results = this.Invoke("QueryDvsCompatibleHostSpec", new object[] {
                        _this,
                        switchProductSpec});
            return ((DistributedVirtualSwitchHostProductSpec[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the host spec query.
        /// </summary>
        public System.IAsyncResult BeginQueryDvsCompatibleHostSpec(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDvsCompatibleHostSpec", new object[] {
                        _this,
                        switchProductSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Slot 0 holds the host product spec array.
        /// </summary>
        public DistributedVirtualSwitchHostProductSpec[] EndQueryDvsCompatibleHostSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DistributedVirtualSwitchHostProductSpec[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void QueryDvsCompatibleHostSpecAsync(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec) {
            this.QueryDvsCompatibleHostSpecAsync(_this, switchProductSpec, null);
        }
        
        public void QueryDvsCompatibleHostSpecAsync(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec, object userState) {
            // Lazily creates the shared delegate for this query.
            if ((this.QueryDvsCompatibleHostSpecOperationCompleted == null)) {
                this.QueryDvsCompatibleHostSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDvsCompatibleHostSpecOperationCompleted);
            }
            this.InvokeAsync("QueryDvsCompatibleHostSpec", new object[] {
                        _this,
                        switchProductSpec}, this.QueryDvsCompatibleHostSpecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last of the completion handlers; it forwards the host spec array to
        /// QueryDvsCompatibleHostSpecCompleted subscribers in typed event args.
        /// </summary>
        private void OnQueryDvsCompatibleHostSpecOperationCompleted(object arg) {
            if ((this.QueryDvsCompatibleHostSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryDvsCompatibleHostSpecCompleted(this, new QueryDvsCompatibleHostSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
