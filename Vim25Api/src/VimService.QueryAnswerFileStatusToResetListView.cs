/*
 * Sends SOAP requests to the urn:vim25 service for answer-file status, scheduled-task create,
 * reconfigure, run, remove and retrieve, inventory folder open and close, and list view modify and
 * reset, all through the protocol methods inherited from WebServicesClientProtocol. Most
 * operations appear in several shapes: a blocking method that calls Invoke, a Begin/End pair
 * around BeginInvoke and EndInvoke, and an event-based Async method that calls InvokeAsync and
 * reports through a private completion handler. Every shape of an operation passes the same
 * operation-name string, and that string must name a method of this class that carries a
 * SoapDocumentMethod attribute, because that attribute supplies the SOAP action, namespaces and
 * wrapped literal encoding. Each operation has a completion callback field that is created on its
 * first event-based call and then reused by later calls.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// Starts CheckAnswerFileStatus_Task without blocking the caller. The callback runs when
        /// the reply or failure arrives, and asyncState is handed back through the returned
        /// IAsyncResult. That IAsyncResult must then go to EndCheckAnswerFileStatus_Task to get the
        /// result or the exception.
        /// </summary>
        public System.IAsyncResult BeginCheckAnswerFileStatus_Task(ManagedObjectReference _this, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            // Arguments are serialized by position against the attributed method's parameter list,
            // so this array must keep the order _this, host; swapping them would send each value
            // under the other's element name.
            return this.BeginInvoke("CheckAnswerFileStatus_Task", new object[] {
                _this,
                host}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits until the call started by BeginCheckAnswerFileStatus_Task finishes, then unwraps
        /// the reply.
        /// </summary>
        public ManagedObjectReference EndCheckAnswerFileStatus_Task(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a SOAP fault or transport error raised during the call, so the
            // cast below runs only on a successful reply.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds the deserialized return value, read here as a single
            // ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event reports UserState as null and the
        /// handler cannot tell this call apart from other calls made with a null state.
        /// </summary>
        public void CheckAnswerFileStatus_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host) {
            this.CheckAnswerFileStatus_TaskAsync(_this, host, null);
        }
        
        /// <summary>
        /// Event-based start: the outcome arrives through the CheckAnswerFileStatus_TaskCompleted
        /// event and not as a return value or an IAsyncResult.
        /// </summary>
        public void CheckAnswerFileStatus_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host, object userState) {
            // The delegate points at OnCheckAnswerFileStatus_TaskOperationCompleted. InvokeAsync
            // posts to it through the synchronization context that was current when the call
            // started, so a caller on a UI thread gets the event back on that thread.
            if ((this.CheckAnswerFileStatus_TaskOperationCompleted == null)) {
                this.CheckAnswerFileStatus_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckAnswerFileStatus_TaskOperationCompleted);
            }
            // userState travels with the operation, comes back in the event arguments, and is the
            // key that CancelAsync takes to cancel this pending call.
            this.InvokeAsync("CheckAnswerFileStatus_Task", new object[] {
                        _this,
                        host}, this.CheckAnswerFileStatus_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished event-based call. arg is the InvokeCompletedEventArgs that
        /// InvokeAsync built for that call.
        /// </summary>
        private void OnCheckAnswerFileStatus_TaskOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any Error, and nothing is
            // thrown.
            if ((this.CheckAnswerFileStatus_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event-args type, which exposes the raw Results as a typed value.
                this.CheckAnswerFileStatus_TaskCompleted(this, new CheckAnswerFileStatus_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction sent is urn:vim25/5.5. The body is a literal wrapper element named after
        /// the method in the urn:vim25 namespace, with one child per parameter, and the reply is
        /// read from the matching Response wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public AnswerFileStatusResult[] QueryAnswerFileStatus(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            // Blocks the thread for the whole HTTP round trip. Because host is mapped with
            // XmlElement("host"), each array item becomes its own host element with no enclosing
            // array element, so a null array and an empty array both send no host elements.
            object[] results = this.Invoke("QueryAnswerFileStatus", new object[] {
                        _this,
                        host});
            // All returnval elements in the reply are collected into one AnswerFileStatusResult
            // array in slot 0. A SOAP fault never reaches this line, because Invoke throws it as
            // an exception first.
            return ((AnswerFileStatusResult[])(results[0]));
        }
        
        /// <summary>
        /// Same request shape as QueryAnswerFileStatus. BeginInvoke looks up the SOAP metadata by
        /// this string, so the string must stay equal to that method's name.
        /// </summary>
        public System.IAsyncResult BeginQueryAnswerFileStatus(ManagedObjectReference _this, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryAnswerFileStatus", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginQueryAnswerFileStatus and blocks while that call
        /// is still running.
        /// </summary>
        public AnswerFileStatusResult[] EndQueryAnswerFileStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The reply was deserialized against QueryAnswerFileStatus's return type. If this cast
            // and that return type ever differ, this line throws InvalidCastException.
            return ((AnswerFileStatusResult[])(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below, with no caller state attached.
        /// </summary>
        public void QueryAnswerFileStatusAsync(ManagedObjectReference _this, ManagedObjectReference[] host) {
            this.QueryAnswerFileStatusAsync(_this, host, null);
        }
        
        /// <summary>
        /// The outcome arrives through QueryAnswerFileStatusCompleted, raised from
        /// OnQueryAnswerFileStatusOperationCompleted.
        /// </summary>
        public void QueryAnswerFileStatusAsync(ManagedObjectReference _this, ManagedObjectReference[] host, object userState) {
            // A null check keeps a single callback delegate for this operation, so later calls
            // reuse the one created here.
            if ((this.QueryAnswerFileStatusOperationCompleted == null)) {
                this.QueryAnswerFileStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAnswerFileStatusOperationCompleted);
            }
            // The host array goes out as repeated host elements, the same as in the blocking call.
            this.InvokeAsync("QueryAnswerFileStatus", new object[] {
                        _this,
                        host}, this.QueryAnswerFileStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the protocol's completion record into the QueryAnswerFileStatusCompleted event.
        /// </summary>
        private void OnQueryAnswerFileStatusOperationCompleted(object arg) {
            if ((this.QueryAnswerFileStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // QueryAnswerFileStatusCompletedEventArgs receives the raw Results array, from
                // which the AnswerFileStatusResult array is exposed.
                this.QueryAnswerFileStatusCompleted(this, new QueryAnswerFileStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no returnval mapping because the method is void, but the reply is still read,
        /// so a fault still surfaces as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveScheduledTask(ManagedObjectReference _this) {
            // The array Invoke returns is discarded. Only a fault or transport failure reaches the
            // caller.
            this.Invoke("RemoveScheduledTask", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Starts RemoveScheduledTask in the background. Only _this is sent, as a single _this
        /// element inside the wrapper.
        /// </summary>
        public System.IAsyncResult BeginRemoveScheduledTask(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveScheduledTask", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is returned, but EndInvoke still has to run, because it is the only place an
        /// error from the request is rethrown to a Begin/End caller.
        /// </summary>
        public void EndRemoveScheduledTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void RemoveScheduledTaskAsync(ManagedObjectReference _this) {
            this.RemoveScheduledTaskAsync(_this, null);
        }
        
        /// <summary>
        /// Success or failure is reported only through RemoveScheduledTaskCompleted.
        /// </summary>
        public void RemoveScheduledTaskAsync(ManagedObjectReference _this, object userState) {
            // The delegate is built on the first event-based call, and
            // RemoveScheduledTaskOperationCompleted keeps it for every later call.
            if ((this.RemoveScheduledTaskOperationCompleted == null)) {
                this.RemoveScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveScheduledTaskOperationCompleted);
            }
            // userState is passed through unchanged, for CancelAsync and for the completion event.
            this.InvokeAsync("RemoveScheduledTask", new object[] {
                        _this}, this.RemoveScheduledTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void completion: no results are carried forward.
        /// </summary>
        private void OnRemoveScheduledTaskOperationCompleted(object arg) {
            if ((this.RemoveScheduledTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is raised with no result payload, so
                // subscribers learn success only from Error being null and Cancelled being false.
                this.RemoveScheduledTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same action and namespaces as the other operations. The void return means no returnval
        /// element is expected.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReconfigureScheduledTask(ManagedObjectReference _this, ScheduledTaskSpec spec) {
            // spec is a complex type, sent as one spec element whose children come from
            // ScheduledTaskSpec's own XML mapping. Parameter order must stay _this, spec.
            this.Invoke("ReconfigureScheduledTask", new object[] {
                        _this,
                        spec});
        }
        
        /// <summary>
        /// Background form of ReconfigureScheduledTask with the same two arguments in the same
        /// order.
        /// </summary>
        public System.IAsyncResult BeginReconfigureScheduledTask(ManagedObjectReference _this, ScheduledTaskSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureScheduledTask", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reconfigure call finishes and rethrows its error, if any. No value is
        /// returned.
        /// </summary>
        public void EndReconfigureScheduledTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState, so the event reports UserState as null.
        /// </summary>
        public void ReconfigureScheduledTaskAsync(ManagedObjectReference _this, ScheduledTaskSpec spec) {
            this.ReconfigureScheduledTaskAsync(_this, spec, null);
        }
        
        /// <summary>
        /// ReconfigureScheduledTaskCompleted reports the result through Error and Cancelled only.
        /// </summary>
        public void ReconfigureScheduledTaskAsync(ManagedObjectReference _this, ScheduledTaskSpec spec, object userState) {
            if ((this.ReconfigureScheduledTaskOperationCompleted == null)) {
                // A new delegate is made only while the field is null, so every later call shares
                // the one made here.
                this.ReconfigureScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureScheduledTaskOperationCompleted);
            }
            // _this and spec are sent in the same order as in the blocking call.
            this.InvokeAsync("ReconfigureScheduledTask", new object[] {
                        _this,
                        spec}, this.ReconfigureScheduledTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of an event-based reconfigure call.
        /// </summary>
        private void OnReconfigureScheduledTaskOperationCompleted(object arg) {
            if ((this.ReconfigureScheduledTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs is used because the call has no return value to carry.
                this.ReconfigureScheduledTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another void, single-argument call. Its wire shape matches RemoveScheduledTask, and only
        /// the wrapper element name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RunScheduledTask(ManagedObjectReference _this) {
            // The reply contents are ignored. Failure comes back as an exception from Invoke.
            this.Invoke("RunScheduledTask", new object[] {
                        _this});
        }
        
        /// <summary>
        /// The callback fires when RunScheduledTask has finished on the wire. That is when the
        /// reply is in, not when any later effect of the call is known.
        /// </summary>
        public System.IAsyncResult BeginRunScheduledTask(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RunScheduledTask", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Still needed after the callback, because it rethrows any failure of the call.
        /// </summary>
        public void EndRunScheduledTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Starts the call with no userState.
        /// </summary>
        public void RunScheduledTaskAsync(ManagedObjectReference _this) {
            this.RunScheduledTaskAsync(_this, null);
        }
        
        /// <summary>
        /// The outcome comes back through RunScheduledTaskCompleted.
        /// </summary>
        public void RunScheduledTaskAsync(ManagedObjectReference _this, object userState) {
            // Ensures one shared callback delegate exists before the first InvokeAsync.
            if ((this.RunScheduledTaskOperationCompleted == null)) {
                this.RunScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunScheduledTaskOperationCompleted);
            }
            // Sends only _this, and userState goes along for the event and for CancelAsync.
            this.InvokeAsync("RunScheduledTask", new object[] {
                        _this}, this.RunScheduledTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of an event-based run call.
        /// </summary>
        private void OnRunScheduledTaskOperationCompleted(object arg) {
            if ((this.RunScheduledTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are the only outcome signals, because the call returns
                // nothing.
                this.RunScheduledTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three parameters: _this, entity and spec. entity is a single reference, so it is sent as
        /// one entity element, and the single returnval in the reply becomes the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec) {
            // The argument order _this, entity, spec has to match the method signature exactly,
            // because serialization is positional.
            object[] results = this.Invoke("CreateScheduledTask", new object[] {
                        _this,
                        entity,
                        spec});
            // The newly returned object reference is read from slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Background form that sends the same three arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginCreateScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateScheduledTask", new object[] {
                        _this,
                        entity,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ManagedObjectReference produced by the call started with
        /// BeginCreateScheduledTask, or rethrows its failure.
        /// </summary>
        public ManagedObjectReference EndCreateScheduledTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Cast to the same single-reference type as the blocking method.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-based start.
        /// </summary>
        public void CreateScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec) {
            this.CreateScheduledTaskAsync(_this, entity, spec, null);
        }
        
        /// <summary>
        /// The new reference arrives later, inside CreateScheduledTaskCompletedEventArgs.
        /// </summary>
        public void CreateScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec, object userState) {
            // Creates the callback delegate on the first event-based call, and later calls reuse
            // it.
            if ((this.CreateScheduledTaskOperationCompleted == null)) {
                this.CreateScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateScheduledTaskOperationCompleted);
            }
            // _this, entity and spec are sent in the declared order, the same as the blocking
            // call.
            this.InvokeAsync("CreateScheduledTask", new object[] {
                        _this,
                        entity,
                        spec}, this.CreateScheduledTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results of a create call to its typed event.
        /// </summary>
        private void OnCreateScheduledTaskOperationCompleted(object arg) {
            if ((this.CreateScheduledTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // CreateScheduledTaskCompletedEventArgs gets the raw Results array, from which the
                // created reference is exposed.
                this.CreateScheduledTaskCompleted(this, new CreateScheduledTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single entity goes out as one element, and the reply may hold several returnval
        /// elements, which are collected into an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] RetrieveEntityScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Unlike the array parameters elsewhere in this class, entity has no XmlElement
            // mapping here; it is one reference, not a list.
            object[] results = this.Invoke("RetrieveEntityScheduledTask", new object[] {
                        _this,
                        entity});
            // Every returnval reference from the reply ends up in the ManagedObjectReference array
            // in slot 0.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Background form that sends _this and entity.
        /// </summary>
        public System.IAsyncResult BeginRetrieveEntityScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveEntityScheduledTask", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until done, then returns the reference array or rethrows the call's error.
        /// </summary>
        public ManagedObjectReference[] EndRetrieveEntityScheduledTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Cast to an array type, matching the blocking method's return.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call without caller state.
        /// </summary>
        public void RetrieveEntityScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            this.RetrieveEntityScheduledTaskAsync(_this, entity, null);
        }
        
        /// <summary>
        /// The array result is delivered through RetrieveEntityScheduledTaskCompleted.
        /// </summary>
        public void RetrieveEntityScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            // Builds this operation's callback delegate once.
            if ((this.RetrieveEntityScheduledTaskOperationCompleted == null)) {
                this.RetrieveEntityScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveEntityScheduledTaskOperationCompleted);
            }
            // Sends the same two arguments as the blocking form.
            this.InvokeAsync("RetrieveEntityScheduledTask", new object[] {
                        _this,
                        entity}, this.RetrieveEntityScheduledTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for RetrieveEntityScheduledTask.
        /// </summary>
        private void OnRetrieveEntityScheduledTaskOperationCompleted(object arg) {
            if ((this.RetrieveEntityScheduledTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the raw results, from which the reference array is exposed.
                this.RetrieveEntityScheduledTaskCompleted(this, new RetrieveEntityScheduledTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as CreateScheduledTask, but the target is sent as an element named obj
        /// instead of entity, because the parameter name becomes the element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateObjectScheduledTask(ManagedObjectReference _this, ManagedObjectReference obj, ScheduledTaskSpec spec) {
            // Must keep the order _this, obj, spec, matching the signature.
            object[] results = this.Invoke("CreateObjectScheduledTask", new object[] {
                        _this,
                        obj,
                        spec});
            // The single reference returned by the server is read from slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Background form with the same three arguments.
        /// </summary>
        public System.IAsyncResult BeginCreateObjectScheduledTask(ManagedObjectReference _this, ManagedObjectReference obj, ScheduledTaskSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateObjectScheduledTask", new object[] {
                        _this,
                        obj,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reference from BeginCreateObjectScheduledTask's call, or throws its error.
        /// </summary>
        public ManagedObjectReference EndCreateObjectScheduledTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut.
        /// </summary>
        public void CreateObjectScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj, ScheduledTaskSpec spec) {
            this.CreateObjectScheduledTaskAsync(_this, obj, spec, null);
        }
        
        /// <summary>
        /// The outcome arrives through CreateObjectScheduledTaskCompleted.
        /// </summary>
        public void CreateObjectScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj, ScheduledTaskSpec spec, object userState) {
            // Creates this operation's own callback delegate once and reuses it afterwards.
            if ((this.CreateObjectScheduledTaskOperationCompleted == null)) {
                this.CreateObjectScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateObjectScheduledTaskOperationCompleted);
            }
            // The arguments are sent in the same order as the blocking call.
            this.InvokeAsync("CreateObjectScheduledTask", new object[] {
                        _this,
                        obj,
                        spec}, this.CreateObjectScheduledTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the object-targeted create.
        /// </summary>
        private void OnCreateObjectScheduledTaskOperationCompleted(object arg) {
            if ((this.CreateObjectScheduledTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to CreateObjectScheduledTaskCompletedEventArgs.
                this.CreateObjectScheduledTaskCompleted(this, new CreateObjectScheduledTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends obj as one element and collects all returnval elements in the reply into an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] RetrieveObjectScheduledTask(ManagedObjectReference _this, ManagedObjectReference obj) {
            // Blocking call. obj is a single reference here, not a list.
            object[] results = this.Invoke("RetrieveObjectScheduledTask", new object[] {
                        _this,
                        obj});
            // The array of references is read from slot 0.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Background form with _this and obj.
        /// </summary>
        public System.IAsyncResult BeginRetrieveObjectScheduledTask(ManagedObjectReference _this, ManagedObjectReference obj, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveObjectScheduledTask", new object[] {
                        _this,
                        obj}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the retrieve finishes, then returns the array or rethrows the call's error.
        /// </summary>
        public ManagedObjectReference[] EndRetrieveObjectScheduledTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Starts without caller state.
        /// </summary>
        public void RetrieveObjectScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj) {
            this.RetrieveObjectScheduledTaskAsync(_this, obj, null);
        }
        
        /// <summary>
        /// The array is delivered through RetrieveObjectScheduledTaskCompleted.
        /// </summary>
        public void RetrieveObjectScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj, object userState) {
            // Lazily creates the delegate that later calls reuse.
            if ((this.RetrieveObjectScheduledTaskOperationCompleted == null)) {
                this.RetrieveObjectScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveObjectScheduledTaskOperationCompleted);
            }
            // Sends the same two arguments as the blocking call.
            this.InvokeAsync("RetrieveObjectScheduledTask", new object[] {
                        _this,
                        obj}, this.RetrieveObjectScheduledTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for RetrieveObjectScheduledTask.
        /// </summary>
        private void OnRetrieveObjectScheduledTaskOperationCompleted(object arg) {
            if ((this.RetrieveObjectScheduledTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive Results, from which the reference array is exposed.
                this.RetrieveObjectScheduledTaskCompleted(this, new RetrieveObjectScheduledTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The entity array is flattened into repeated entity elements, so null and empty both send
        /// none. The reply's returnval elements come back as an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] OpenInventoryViewFolder(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            // Blocking call. The entity array is passed as a single slot of the argument array and
            // is expanded into elements only during serialization.
            object[] results = this.Invoke("OpenInventoryViewFolder", new object[] {
                        _this,
                        entity});
            // Returns whatever references the reply lists under returnval.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Background form sending the same entity array.
        /// </summary>
        public System.IAsyncResult BeginOpenInventoryViewFolder(ManagedObjectReference _this, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OpenInventoryViewFolder", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array from the matching Begin call, or rethrows its error.
        /// </summary>
        public ManagedObjectReference[] EndOpenInventoryViewFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void OpenInventoryViewFolderAsync(ManagedObjectReference _this, ManagedObjectReference[] entity) {
            this.OpenInventoryViewFolderAsync(_this, entity, null);
        }
        
        /// <summary>
        /// The result is delivered through OpenInventoryViewFolderCompleted.
        /// </summary>
        public void OpenInventoryViewFolderAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, object userState) {
            // The delegate is made once for this operation.
            if ((this.OpenInventoryViewFolderOperationCompleted == null)) {
                this.OpenInventoryViewFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenInventoryViewFolderOperationCompleted);
            }
            // The entity array is sent as repeated entity elements, the same as in the blocking
            // form.
            this.InvokeAsync("OpenInventoryViewFolder", new object[] {
                        _this,
                        entity}, this.OpenInventoryViewFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the open call.
        /// </summary>
        private void OnOpenInventoryViewFolderOperationCompleted(object arg) {
            if ((this.OpenInventoryViewFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // OpenInventoryViewFolderCompletedEventArgs wraps the raw result array.
                this.OpenInventoryViewFolderCompleted(this, new OpenInventoryViewFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as OpenInventoryViewFolder: repeated entity elements going out and an
        /// array of returnval references coming back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] CloseInventoryViewFolder(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            // The argument array keeps _this first and the entity list second.
            object[] results = this.Invoke("CloseInventoryViewFolder", new object[] {
                        _this,
                        entity});
            // The references from the reply are read from slot 0.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Background form of the close call.
        /// </summary>
        public System.IAsyncResult BeginCloseInventoryViewFolder(ManagedObjectReference _this, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CloseInventoryViewFolder", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the close call and returns its reference array, or rethrows its error.
        /// </summary>
        public ManagedObjectReference[] EndCloseInventoryViewFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Starts without caller state.
        /// </summary>
        public void CloseInventoryViewFolderAsync(ManagedObjectReference _this, ManagedObjectReference[] entity) {
            this.CloseInventoryViewFolderAsync(_this, entity, null);
        }
        
        /// <summary>
        /// The outcome arrives through CloseInventoryViewFolderCompleted.
        /// </summary>
        public void CloseInventoryViewFolderAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, object userState) {
            // Reuses one delegate after the first call creates it.
            if ((this.CloseInventoryViewFolderOperationCompleted == null)) {
                this.CloseInventoryViewFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseInventoryViewFolderOperationCompleted);
            }
            // Sends the entity list the same way as the blocking form.
            this.InvokeAsync("CloseInventoryViewFolder", new object[] {
                        _this,
                        entity}, this.CloseInventoryViewFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the close call.
        /// </summary>
        private void OnCloseInventoryViewFolderOperationCompleted(object arg) {
            if ((this.CloseInventoryViewFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array.
                this.CloseInventoryViewFolderCompleted(this, new CloseInventoryViewFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two separate lists, add and remove, each flattened into repeated elements of its own
        /// name. Passing null for one list sends no elements for that list, and the reply is an
        /// array of returnval references.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] ModifyListView(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("add")] ManagedObjectReference[] add, [System.Xml.Serialization.XmlElementAttribute("remove")] ManagedObjectReference[] remove) {
            // The order _this, add, remove is significant. Swapping add and remove would send each
            // list under the other's element name.
            object[] results = this.Invoke("ModifyListView", new object[] {
                        _this,
                        add,
                        remove});
            // The returned reference array is read from slot 0.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Background form, keeping add before remove.
        /// </summary>
        public System.IAsyncResult BeginModifyListView(ManagedObjectReference _this, ManagedObjectReference[] add, ManagedObjectReference[] remove, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ModifyListView", new object[] {
                        _this,
                        add,
                        remove}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until ModifyListView completes, then returns its array or rethrows its error.
        /// </summary>
        public ManagedObjectReference[] EndModifyListView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Forwards both lists with a null userState.
        /// </summary>
        public void ModifyListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] add, ManagedObjectReference[] remove) {
            this.ModifyListViewAsync(_this, add, remove, null);
        }
        
        /// <summary>
        /// The outcome is reported through ModifyListViewCompleted.
        /// </summary>
        public void ModifyListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] add, ManagedObjectReference[] remove, object userState) {
            // The delegate for this operation is created once.
            if ((this.ModifyListViewOperationCompleted == null)) {
                this.ModifyListViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyListViewOperationCompleted);
            }
            // Both lists are sent in the same order as the blocking call.
            this.InvokeAsync("ModifyListView", new object[] {
                        _this,
                        add,
                        remove}, this.ModifyListViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ModifyListView.
        /// </summary>
        private void OnModifyListViewOperationCompleted(object arg) {
            if ((this.ModifyListViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ModifyListViewCompletedEventArgs wraps the raw result array.
                this.ModifyListViewCompleted(this, new ModifyListViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One list, obj, flattened into repeated obj elements. A null or empty list sends no obj
        /// elements, and the reply's returnval elements become the result array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] ResetListView(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("obj")] ManagedObjectReference[] obj) {
            // Blocking call with the list passed as one argument slot after _this.
            object[] results = this.Invoke("ResetListView", new object[] {
                        _this,
                        obj});
            // The reference array from the reply is read from slot 0.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Background form sending the same obj list.
        /// </summary>
        public System.IAsyncResult BeginResetListView(ManagedObjectReference _this, ManagedObjectReference[] obj, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetListView", new object[] {
                        _this,
                        obj}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array from the matching BeginResetListView call, or rethrows its error.
        /// </summary>
        public ManagedObjectReference[] EndResetListView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ResetListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] obj) {
            this.ResetListViewAsync(_this, obj, null);
        }
        
        /// <summary>
        /// The outcome arrives through ResetListViewCompleted.
        /// </summary>
        public void ResetListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] obj, object userState) {
            // Creates the delegate on the first event-based call, and later calls reuse it.
            if ((this.ResetListViewOperationCompleted == null)) {
                this.ResetListViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetListViewOperationCompleted);
            }
            // The obj list and userState go to InvokeAsync. userState is the key CancelAsync uses
            // for this call.
            this.InvokeAsync("ResetListView", new object[] {
                        _this,
                        obj}, this.ResetListViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ResetListView, invoked once for each finished event-based call.
        /// </summary>
        private void OnResetListViewOperationCompleted(object arg) {
            // No subscriber means the result and any error are discarded.
            if ((this.ResetListViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ResetListViewCompletedEventArgs receives the raw Results array along with Error,
                // Cancelled and UserState.
                this.ResetListViewCompleted(this, new ResetListViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
