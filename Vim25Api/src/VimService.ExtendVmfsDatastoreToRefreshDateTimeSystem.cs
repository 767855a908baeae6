/*
 * Wraps a set of remote SOAP operations for datastore creation, growth and removal, unresolved
 * VMFS volumes, and host clock and time zone settings, so each can be called as an ordinary C#
 * method. Every operation comes in three shapes that share one wire format: a blocking call
 * through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based Async
 * call through InvokeAsync. The event-based call finishes in a private On...OperationCompleted
 * method, which raises the matching ...Completed event. Each shape packs its arguments into an
 * object array in signature order and names the operation by a string that has to match the
 * blocking method's name. The event-based shape relies on a per-operation callback field that is
 * filled on first use and then kept, and a Begin call needs its IAsyncResult passed back to the
 * matching End method.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using Microsoft.Web.Services3;
    
    
    /// <remarks/>
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExtendVmfsDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec) {
            // Invoke finds this method by the string name to read its SoapDocumentMethod settings.
            // It serializes the array elements as children of the wrapper element, in parameter
            // order, sends the request and blocks until the reply arrives. A SOAP fault is raised
            // as an exception, so nothing after this line runs when the call fails. Renaming the
            // method without changing the string breaks that lookup.
            object[] results = this.Invoke("ExtendVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec});
            // With no out or ref parameters, the results array holds only the return value, at
            // index 0. A reply with one returnval therefore gives a one-element array, and that
            // element is cast to the reference type here.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginExtendVmfsDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The callback runs once the reply or an
            // error is in, and asyncState travels inside the returned IAsyncResult for the
            // caller's own use.
            return this.BeginInvoke("ExtendVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec}, callback, asyncState);
        }

        /// <remarks/>
        public ManagedObjectReference EndExtendVmfsDatastore(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running. A fault or transport error from the
            // request surfaces here, not at the Begin call, so the caller must end each
            // IAsyncResult it started to learn whether the extend succeeded.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same single-element result layout as the blocking call, so index 0 is the
            // returned reference.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void ExtendVmfsDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec) {
            // Passing null as userState sends the call with no caller token, so the completed
            // handler sees UserState as null and cannot tell overlapping calls apart by it.
            this.ExtendVmfsDatastoreAsync(_this, datastore, spec, null);
        }

        /// <remarks/>
        public void ExtendVmfsDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec, object userState) {
            // The callback delegate is built on the first async call and stored. Later calls for
            // this operation reuse that one delegate instead of allocating a new one each time.
            if ((this.ExtendVmfsDatastoreOperationCompleted == null)) {
                // Points the stored callback at the private handler below, which turns the raw
                // completion object into the public event.
                this.ExtendVmfsDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendVmfsDatastoreOperationCompleted);
            }
            // InvokeAsync records the caller's synchronization context, so the stored callback is
            // posted back to it when the request ends; a caller on a UI thread gets its completion
            // on that thread. userState is also the token that CancelAsync takes to cancel this
            // particular call.
            this.InvokeAsync("ExtendVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec}, this.ExtendVmfsDatastoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Takes its argument as object because SendOrPostCallback passes a single object. The cast
        /// below expects the InvokeCompletedEventArgs that InvokeAsync supplies.
        /// </summary>
        private void OnExtendVmfsDatastoreOperationCompleted(object arg) {
            // With no subscriber, the completion is dropped here, including any Error. A failed
            // call made while no handler is attached therefore goes unnoticed.
            if ((this.ExtendVmfsDatastoreCompleted != null)) {
                // The cast is reached only when a handler is attached. Results, Error, Cancelled
                // and UserState are then copied from it into the typed event arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands over the raw Results array together with Error, Cancelled and UserState.
                // Handlers should check Error and Cancelled first, since only a call that
                // completed normally carries a server reply in Results.
                this.ExtendVmfsDatastoreCompleted(this, new ExtendVmfsDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExpandVmfsDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExpandSpec spec) {
            // Same blocking path as the extend call, but the third element is an expand spec. The
            // string picks the wrapper element and the SOAP method settings, so it must stay
            // ExpandVmfsDatastore and not the near-identical extend name.
            object[] results = this.Invoke("ExpandVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec});
            // Reads the returnval element as a reference. If results[0] is null, the cast returns
            // null without throwing, because casting a null object to a class type is allowed.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginExpandVmfsDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExpandSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the expand request; the argument order must match the blocking
            // method's parameters, just as it does there.
            return this.BeginInvoke("ExpandVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec}, callback, asyncState);
        }

        /// <remarks/>
        public ManagedObjectReference EndExpandVmfsDatastore(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the expand request. Calling it with an IAsyncResult from a
            // different operation's Begin method would read a reply of the wrong shape.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the returnval reference, as in the blocking call.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void ExpandVmfsDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExpandSpec spec) {
            // Forwards with a null token; see the four-argument overload for how the completion is
            // delivered.
            this.ExpandVmfsDatastoreAsync(_this, datastore, spec, null);
        }

        /// <remarks/>
        public void ExpandVmfsDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExpandSpec spec, object userState) {
            // Same lazy, one-time creation of the callback delegate, kept in this operation's own
            // field so expand completions never go to the extend handler.
            if ((this.ExpandVmfsDatastoreOperationCompleted == null)) {
                // Binds the expand completion handler defined below.
                this.ExpandVmfsDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExpandVmfsDatastoreOperationCompleted);
            }
            // Queues the expand request. The completion is posted through the stored callback
            // together with userState.
            this.InvokeAsync("ExpandVmfsDatastore", new object[] {
                        _this,
                        datastore,
                        spec}, this.ExpandVmfsDatastoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw expand completion into the public ExpandVmfsDatastoreCompleted event.
        /// </summary>
        private void OnExpandVmfsDatastoreOperationCompleted(object arg) {
            // No subscriber means the reply and any error are discarded.
            if ((this.ExpandVmfsDatastoreCompleted != null)) {
                // Unpacks the library's completion record so its parts can be moved into the typed
                // arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry Results so that a handler can read the returned
                // reference once Error is null and Cancelled is false.
                this.ExpandVmfsDatastoreCompleted(this, new ExpandVmfsDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateNasDatastore(ManagedObjectReference _this, HostNasVolumeSpec spec) {
            // Sends only two arguments, the target reference and then the NAS volume spec. The
            // serializer pairs array positions with parameters, so this order must match the
            // signature.
            object[] results = this.Invoke("CreateNasDatastore", new object[] {
                        _this,
                        spec});
            // Casts the lone returnval element to the reference that the call returns.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCreateNasDatastore(ManagedObjectReference _this, HostNasVolumeSpec spec, System.AsyncCallback callback, object asyncState) {
            // Begin form of the NAS request; callback and asyncState are handled by the base class
            // and are not sent to the server.
            return this.BeginInvoke("CreateNasDatastore", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }

        /// <remarks/>
        public ManagedObjectReference EndCreateNasDatastore(System.IAsyncResult asyncResult) {
            // Waits for the NAS request if needed and rethrows its fault, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 cast as the blocking version.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void CreateNasDatastoreAsync(ManagedObjectReference _this, HostNasVolumeSpec spec) {
            // Convenience overload that supplies a null userState.
            this.CreateNasDatastoreAsync(_this, spec, null);
        }

        /// <remarks/>
        public void CreateNasDatastoreAsync(ManagedObjectReference _this, HostNasVolumeSpec spec, object userState) {
            // Creates the NAS completion callback once, on first use.
            if ((this.CreateNasDatastoreOperationCompleted == null)) {
                // Binds this operation's private completion handler.
                this.CreateNasDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNasDatastoreOperationCompleted);
            }
            // Queues the NAS request with the stored callback and the caller's token.
            this.InvokeAsync("CreateNasDatastore", new object[] {
                        _this,
                        spec}, this.CreateNasDatastoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished NAS call on the context captured when it was queued.
        /// </summary>
        private void OnCreateNasDatastoreOperationCompleted(object arg) {
            // Drops the result and error when nobody listens.
            if ((this.CreateNasDatastoreCompleted != null)) {
                // Reads Results, Error, Cancelled and UserState from the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the NAS event with the raw Results array, so the reference is only
                // meaningful when Error is null.
                this.CreateNasDatastoreCompleted(this, new CreateNasDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateLocalDatastore(ManagedObjectReference _this, string name, string path) {
            // name and path are plain strings sent as two sibling elements after _this. Element
            // names come from the parameter names while values are taken by position, so swapping
            // them in the array would send each value under the other's name.
            object[] results = this.Invoke("CreateLocalDatastore", new object[] {
                        _this,
                        name,
                        path});
            // Index 0 holds the returned reference; there are no out parameters after it.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCreateLocalDatastore(ManagedObjectReference _this, string name, string path, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same three-value array, in the same order as the blocking call.
            return this.BeginInvoke("CreateLocalDatastore", new object[] {
                        _this,
                        name,
                        path}, callback, asyncState);
        }

        /// <remarks/>
        public ManagedObjectReference EndCreateLocalDatastore(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the local datastore request when the call is ended.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the single returned value, as in the blocking call.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public void CreateLocalDatastoreAsync(ManagedObjectReference _this, string name, string path) {
            // Supplies a null token and forwards to the full overload.
            this.CreateLocalDatastoreAsync(_this, name, path, null);
        }

        /// <remarks/>
        public void CreateLocalDatastoreAsync(ManagedObjectReference _this, string name, string path, object userState) {
            // One-time setup of the completion delegate for this operation.
            if ((this.CreateLocalDatastoreOperationCompleted == null)) {
                // Binds the local datastore completion handler.
                this.CreateLocalDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateLocalDatastoreOperationCompleted);
            }
            // Queues the request; the same token value can later be passed to CancelAsync to
            // cancel this call.
            this.InvokeAsync("CreateLocalDatastore", new object[] {
                        _this,
                        name,
                        path}, this.CreateLocalDatastoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion record into the public event for this operation.
        /// </summary>
        private void OnCreateLocalDatastoreOperationCompleted(object arg) {
            // Without a subscriber nothing is raised and the outcome is lost.
            if ((this.CreateLocalDatastoreCompleted != null)) {
                // Casts the callback argument to the library's completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through, so a handler reads the new reference only after checking
                // Error.
                this.CreateLocalDatastoreCompleted(this, new CreateLocalDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveDatastore(ManagedObjectReference _this, ManagedObjectReference datastore) {
            // This operation returns nothing. Invoke still returns an array, empty here because
            // there is no return value and no out parameters, so it is ignored; success shows only
            // as the absence of an exception.
            this.Invoke("RemoveDatastore", new object[] {
                        _this,
                        datastore});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, System.AsyncCallback callback, object asyncState) {
            // Begin form of the removal; the IAsyncResult must reach EndRemoveDatastore to learn
            // the outcome.
            return this.BeginInvoke("RemoveDatastore", new object[] {
                        _this,
                        datastore}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveDatastore(System.IAsyncResult asyncResult) {
            // There is no value to read, but EndInvoke is still needed because it is where a fault
            // from the removal is rethrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore) {
            // Null-token convenience overload.
            this.RemoveDatastoreAsync(_this, datastore, null);
        }
        
        /// <remarks/>
        public void RemoveDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) {
            // Lazy, one-time creation of the removal callback delegate.
            if ((this.RemoveDatastoreOperationCompleted == null)) {
                // Binds the removal completion handler.
                this.RemoveDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDatastoreOperationCompleted);
            }
            // Queues the removal; completion arrives through the stored callback.
            this.InvokeAsync("RemoveDatastore", new object[] {
                        _this,
                        datastore}, this.RemoveDatastoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the removal completion into the public event.
        /// </summary>
        private void OnRemoveDatastoreOperationCompleted(object arg) {
            // No handler means a failed removal is silently dropped.
            if ((this.RemoveDatastoreCompleted != null)) {
                // Casts the argument to read Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations use the plain AsyncCompletedEventArgs, which has no Results
                // because nothing is returned; Error still carries any fault.
                this.RemoveDatastoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfigureDatastorePrincipal(ManagedObjectReference _this, string userName, string password) {
            // userName and password go out as ordinary string elements in the request body, in
            // that order after _this. Nothing is returned, so the results array is not kept.
            this.Invoke("ConfigureDatastorePrincipal", new object[] {
                        _this,
                        userName,
                        password});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConfigureDatastorePrincipal(ManagedObjectReference _this, string userName, string password, System.AsyncCallback callback, object asyncState) {
            // Same three-value array in the Begin form; the order must match the blocking method's
            // parameters.
            return this.BeginInvoke("ConfigureDatastorePrincipal", new object[] {
                        _this,
                        userName,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndConfigureDatastorePrincipal(System.IAsyncResult asyncResult) {
            // Ends the call only to surface a fault; there is no result.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ConfigureDatastorePrincipalAsync(ManagedObjectReference _this, string userName, string password) {
            // Forwards with a null token.
            this.ConfigureDatastorePrincipalAsync(_this, userName, password, null);
        }
        
        /// <remarks/>
        public void ConfigureDatastorePrincipalAsync(ManagedObjectReference _this, string userName, string password, object userState) {
            // Creates the completion delegate on the first async call for this operation only.
            if ((this.ConfigureDatastorePrincipalOperationCompleted == null)) {
                // Binds this operation's completion handler.
                this.ConfigureDatastorePrincipalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureDatastorePrincipalOperationCompleted);
            }
            // Queues the request with the two strings in parameter order.
            this.InvokeAsync("ConfigureDatastorePrincipal", new object[] {
                        _this,
                        userName,
                        password}, this.ConfigureDatastorePrincipalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the public event when the queued call finishes.
        /// </summary>
        private void OnConfigureDatastorePrincipalOperationCompleted(object arg) {
            // Skips raising the event when there are no subscribers.
            if ((this.ConfigureDatastorePrincipalCompleted != null)) {
                // Reads the completion record supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the result-less event arguments, since the operation returns nothing.
                this.ConfigureDatastorePrincipalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostUnresolvedVmfsVolume[] QueryUnresolvedVmfsVolumes(ManagedObjectReference _this) {
            // Sends only the target reference; the reply's returnval elements are deserialized
            // into one array at index 0.
            object[] results = this.Invoke("QueryUnresolvedVmfsVolumes", new object[] {
                        _this});
            // A null results[0] stays null through this cast, so callers that loop over the array
            // should handle null as well as zero entries.
            return ((HostUnresolvedVmfsVolume[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryUnresolvedVmfsVolumes(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form with a one-element argument array.
            return this.BeginInvoke("QueryUnresolvedVmfsVolumes", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostUnresolvedVmfsVolume[] EndQueryUnresolvedVmfsVolumes(System.IAsyncResult asyncResult) {
            // Waits for and rethrows any fault of the query.
            object[] results = this.EndInvoke(asyncResult);
            // The same null-passing array cast as the blocking call.
            return ((HostUnresolvedVmfsVolume[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryUnresolvedVmfsVolumesAsync(ManagedObjectReference _this) {
            // Forwards with no caller token.
            this.QueryUnresolvedVmfsVolumesAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryUnresolvedVmfsVolumesAsync(ManagedObjectReference _this, object userState) {
            // Builds the query's completion delegate on first use only.
            if ((this.QueryUnresolvedVmfsVolumesOperationCompleted == null)) {
                // Binds the query's completion handler.
                this.QueryUnresolvedVmfsVolumesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryUnresolvedVmfsVolumesOperationCompleted);
            }
            // Queues the query; the array result is handed to the event, not returned.
            this.InvokeAsync("QueryUnresolvedVmfsVolumes", new object[] {
                        _this}, this.QueryUnresolvedVmfsVolumesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished query on the captured context.
        /// </summary>
        private void OnQueryUnresolvedVmfsVolumesOperationCompleted(object arg) {
            // A query with no listener is discarded here.
            if ((this.QueryUnresolvedVmfsVolumesCompleted != null)) {
                // Casts to reach the Results array and status fields.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results array to the typed arguments, where index 0 holds the
                // volume array.
                this.QueryUnresolvedVmfsVolumesCompleted(this, new QueryUnresolvedVmfsVolumesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ResignatureUnresolvedVmfsVolume_Task(ManagedObjectReference _this, HostUnresolvedVmfsResignatureSpec resolutionSpec) {
            // The operation string includes the _Task suffix and must be sent exactly as written.
            // The reply is a single reference read from returnval.
            object[] results = this.Invoke("ResignatureUnresolvedVmfsVolume_Task", new object[] {
                        _this,
                        resolutionSpec});
            // Index 0 holds the reference; a null passes through the cast without an exception.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginResignatureUnresolvedVmfsVolume_Task(ManagedObjectReference _this, HostUnresolvedVmfsResignatureSpec resolutionSpec, System.AsyncCallback callback, object asyncState) {
            // Begin form with the target and the resignature spec in parameter order.
            return this.BeginInvoke("ResignatureUnresolvedVmfsVolume_Task", new object[] {
                        _this,
                        resolutionSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndResignatureUnresolvedVmfsVolume_Task(System.IAsyncResult asyncResult) {
            // Rethrows any fault when the call is ended.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking call.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ResignatureUnresolvedVmfsVolume_TaskAsync(ManagedObjectReference _this, HostUnresolvedVmfsResignatureSpec resolutionSpec) {
            // Null-token overload that forwards to the full form.
            this.ResignatureUnresolvedVmfsVolume_TaskAsync(_this, resolutionSpec, null);
        }
        
        /// <remarks/>
        public void ResignatureUnresolvedVmfsVolume_TaskAsync(ManagedObjectReference _this, HostUnresolvedVmfsResignatureSpec resolutionSpec, object userState) {
            // Creates this operation's delegate on first use; the field name keeps the _Task
            // suffix, like the method.
            if ((this.ResignatureUnresolvedVmfsVolume_TaskOperationCompleted == null)) {
                // Binds the matching completion handler.
                this.ResignatureUnresolvedVmfsVolume_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResignatureUnresolvedVmfsVolume_TaskOperationCompleted);
            }
            // Queues the request using the exact operation string.
            this.InvokeAsync("ResignatureUnresolvedVmfsVolume_Task", new object[] {
                        _this,
                        resolutionSpec}, this.ResignatureUnresolvedVmfsVolume_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the _TaskCompleted event.
        /// </summary>
        private void OnResignatureUnresolvedVmfsVolume_TaskOperationCompleted(object arg) {
            // No subscriber means the outcome is dropped.
            if ((this.ResignatureUnresolvedVmfsVolume_TaskCompleted != null)) {
                // Reads the completion record supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so a handler can read the returned reference after checking
                // Error.
                this.ResignatureUnresolvedVmfsVolume_TaskCompleted(this, new ResignatureUnresolvedVmfsVolume_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDateTimeConfig(ManagedObjectReference _this, HostDateTimeConfig config) {
            // Sends the whole config object as one serialized element after _this; nothing is
            // returned, so success means no exception was thrown.
            this.Invoke("UpdateDateTimeConfig", new object[] {
                        _this,
                        config});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDateTimeConfig(ManagedObjectReference _this, HostDateTimeConfig config, System.AsyncCallback callback, object asyncState) {
            // Begin form of the config update.
            return this.BeginInvoke("UpdateDateTimeConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateDateTimeConfig(System.IAsyncResult asyncResult) {
            // Ends the update only to surface a fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDateTimeConfigAsync(ManagedObjectReference _this, HostDateTimeConfig config) {
            // Forwards with a null token.
            this.UpdateDateTimeConfigAsync(_this, config, null);
        }
        
        /// <remarks/>
        public void UpdateDateTimeConfigAsync(ManagedObjectReference _this, HostDateTimeConfig config, object userState) {
            // One-time creation of the update's completion delegate.
            if ((this.UpdateDateTimeConfigOperationCompleted == null)) {
                // Binds the update's completion handler.
                this.UpdateDateTimeConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDateTimeConfigOperationCompleted);
            }
            // Queues the config update.
            this.InvokeAsync("UpdateDateTimeConfig", new object[] {
                        _this,
                        config}, this.UpdateDateTimeConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the update event when the call ends.
        /// </summary>
        private void OnUpdateDateTimeConfigOperationCompleted(object arg) {
            // Skips raising the event when nothing is subscribed.
            if ((this.UpdateDateTimeConfigCompleted != null)) {
                // Casts the argument to the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses result-less arguments, since the update returns nothing.
                this.UpdateDateTimeConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDateTimeSystemTimeZone[] QueryAvailableTimeZones(ManagedObjectReference _this) {
            // Sends only the target; the reply's returnval elements become the time zone array.
            object[] results = this.Invoke("QueryAvailableTimeZones", new object[] {
                        _this});
            // A null array passes through unchanged, so callers should treat null like an empty
            // list.
            return ((HostDateTimeSystemTimeZone[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryAvailableTimeZones(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of the time zone query.
            return this.BeginInvoke("QueryAvailableTimeZones", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostDateTimeSystemTimeZone[] EndQueryAvailableTimeZones(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the blocking call.
            return ((HostDateTimeSystemTimeZone[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryAvailableTimeZonesAsync(ManagedObjectReference _this) {
            // Null-token forwarder.
            this.QueryAvailableTimeZonesAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryAvailableTimeZonesAsync(ManagedObjectReference _this, object userState) {
            // Lazy creation of the time zone query's callback.
            if ((this.QueryAvailableTimeZonesOperationCompleted == null)) {
                // Binds its completion handler.
                this.QueryAvailableTimeZonesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAvailableTimeZonesOperationCompleted);
            }
            // Queues the query; the array arrives through the event's Results.
            this.InvokeAsync("QueryAvailableTimeZones", new object[] {
                        _this}, this.QueryAvailableTimeZonesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the public event.
        /// </summary>
        private void OnQueryAvailableTimeZonesOperationCompleted(object arg) {
            // Drops the completion when no handler is attached.
            if ((this.QueryAvailableTimeZonesCompleted != null)) {
                // Reads the completion record fields.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on, where index 0 holds the time zone array.
                this.QueryAvailableTimeZonesCompleted(this, new QueryAvailableTimeZonesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public System.DateTime QueryDateTime(ManagedObjectReference _this) {
            // Sends only the target; the reply's returnval is deserialized as an xs:dateTime
            // value.
            object[] results = this.Invoke("QueryDateTime", new object[] {
                        _this});
            // Unlike the reference-returning calls, this unboxes to a value type, so a null
            // results[0] would throw NullReferenceException instead of yielding null.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryDateTime(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of the clock query.
            return this.BeginInvoke("QueryDateTime", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.DateTime EndQueryDateTime(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the clock query.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing cast, with the same null behavior as the blocking call.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void QueryDateTimeAsync(ManagedObjectReference _this) {
            // Forwards with no token.
            this.QueryDateTimeAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryDateTimeAsync(ManagedObjectReference _this, object userState) {
            // Builds this operation's completion delegate once.
            if ((this.QueryDateTimeOperationCompleted == null)) {
                // Binds its completion handler.
                this.QueryDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDateTimeOperationCompleted);
            }
            // Queues the clock query.
            this.InvokeAsync("QueryDateTime", new object[] {
                        _this}, this.QueryDateTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the clock query event when the call finishes.
        /// </summary>
        private void OnQueryDateTimeOperationCompleted(object arg) {
            // An unobserved clock query is discarded here.
            if ((this.QueryDateTimeCompleted != null)) {
                // Casts to the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the raw Results; index 0 is the boxed DateTime only
                // when Error is null.
                this.QueryDateTimeCompleted(this, new QueryDateTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDateTime(ManagedObjectReference _this, System.DateTime dateTime) {
            // XmlSerializer writes dateTime as xs:dateTime, and its Kind picks the zone marker:
            // Utc adds Z, Local adds the machine's offset, and Unspecified adds none. For example,
            // a Utc value at 09:30 goes out as T09:30:00Z, while the same reading with Unspecified
            // kind carries no zone and leaves it to the receiver.
            this.Invoke("UpdateDateTime", new object[] {
                        _this,
                        dateTime});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDateTime(ManagedObjectReference _this, System.DateTime dateTime, System.AsyncCallback callback, object asyncState) {
            // Begin form; the same Kind rules apply to the serialized value.
            return this.BeginInvoke("UpdateDateTime", new object[] {
                        _this,
                        dateTime}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateDateTime(System.IAsyncResult asyncResult) {
            // Ends the call only to surface a fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDateTimeAsync(ManagedObjectReference _this, System.DateTime dateTime) {
            // Null-token forwarder.
            this.UpdateDateTimeAsync(_this, dateTime, null);
        }
        
        /// <remarks/>
        public void UpdateDateTimeAsync(ManagedObjectReference _this, System.DateTime dateTime, object userState) {
            // Creates the completion delegate on the first async call.
            if ((this.UpdateDateTimeOperationCompleted == null)) {
                // Binds the completion handler.
                this.UpdateDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDateTimeOperationCompleted);
            }
            // Queues the request with the DateTime boxed into the argument array.
            this.InvokeAsync("UpdateDateTime", new object[] {
                        _this,
                        dateTime}, this.UpdateDateTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the public event when the clock update finishes.
        /// </summary>
        private void OnUpdateDateTimeOperationCompleted(object arg) {
            // No handler means the outcome is lost.
            if ((this.UpdateDateTimeCompleted != null)) {
                // Casts to read Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses result-less arguments, since the update returns nothing.
                this.UpdateDateTimeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshDateTimeSystem(ManagedObjectReference _this) {
            // Sends only the target reference. The operation returns nothing, so only a thrown
            // exception signals failure.
            this.Invoke("RefreshDateTimeSystem", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshDateTimeSystem(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form with a one-element argument array.
            return this.BeginInvoke("RefreshDateTimeSystem", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshDateTimeSystem(System.IAsyncResult asyncResult) {
            // Ends the call to surface any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshDateTimeSystemAsync(ManagedObjectReference _this) {
            // Forwards with a null token.
            this.RefreshDateTimeSystemAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshDateTimeSystemAsync(ManagedObjectReference _this, object userState) {
            // One-time creation of this operation's completion delegate.
            if ((this.RefreshDateTimeSystemOperationCompleted == null)) {
                // Binds its completion handler.
                this.RefreshDateTimeSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshDateTimeSystemOperationCompleted);
            }
            // Queues the request; completion goes through the stored callback.
            this.InvokeAsync("RefreshDateTimeSystem", new object[] {
                        _this}, this.RefreshDateTimeSystemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the public event.
        /// </summary>
        private void OnRefreshDateTimeSystemOperationCompleted(object arg) {
            // Skips raising the event when nothing is subscribed.
            if ((this.RefreshDateTimeSystemCompleted != null)) {
                // Casts to the completion record from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with result-less arguments carrying only status and token.
                this.RefreshDateTimeSystemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
