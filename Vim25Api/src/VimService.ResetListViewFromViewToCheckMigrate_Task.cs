/*
 * Provides client methods for a fixed set of remote SOAP operations, each in three calling styles:
 * blocking, Begin/End, and event-based Async. A blocking method packs its arguments into an object
 * array in signature order and passes it to the base class's Invoke. Invoke serializes a wrapped
 * literal request, sends it and returns the deserialized response parts. Operations that return a
 * value cast the first part to a ManagedObjectReference. Begin/End splits the same call around an
 * IAsyncResult, and the result or any fault comes out only at End. The Async overloads go through
 * InvokeAsync with a per-operation callback that is created on first use and stored on the
 * instance; a private handler then turns the library's InvokeCompletedEventArgs into a completion
 * event that is raised only when a handler is attached.
 */
namespace Vim25Api {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using Microsoft.Web.Services3;
    using System.Xml.Serialization;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetListViewFromView(ManagedObjectReference _this, ManagedObjectReference view) {
            // Invoke finds the SOAP settings through the string, which names the attributed method
            // and so must equal this method's name exactly. The array values are matched to that
            // method's parameters by position, so _this must come first and view second; swapping
            // them would send each reference under the other's element.
            object[] results = this.Invoke("ResetListViewFromView", new object[] {
                        _this,
                        view});
        }

        /// <summary>
        /// Starts the same request without blocking and returns at once. The IAsyncResult it
        /// returns is the only handle to the pending call, and it must later be given to
        /// EndResetListViewFromView. callback runs when the response arrives, and asyncState can be
        /// read back from the result.
        /// </summary>
        public System.IAsyncResult BeginResetListViewFromView(ManagedObjectReference _this, ManagedObjectReference view, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke resolves the operation from the name of the attributed blocking method,
            // not from this Begin method, which carries no SOAP attribute of its own.
            return this.BeginInvoke("ResetListViewFromView", new object[] {
                        _this,
                        view}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the call started by BeginResetListViewFromView to finish if it has not
        /// already. A SOAP fault or transport error from that call is thrown here, not from Begin.
        /// </summary>
        public void EndResetListViewFromView(System.IAsyncResult asyncResult) {
            // The operation has no return value, so ending the call is needed only to wait for it
            // and surface any error.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void ResetListViewFromViewAsync(ManagedObjectReference _this, ManagedObjectReference view) {
            // Passing null as userState means handlers of the completion event see a null
            // UserState for this call.
            this.ResetListViewFromViewAsync(_this, view, null);
        }

        /// <remarks/>
        public void ResetListViewFromViewAsync(ManagedObjectReference _this, ManagedObjectReference view, object userState) {
            // The callback delegate is built once per client instance and reused by every later
            // Async call of this operation. The null check is what makes this lazy creation happen
            // only the first time.
            if ((this.ResetListViewFromViewOperationCompleted == null)) {
                this.ResetListViewFromViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetListViewFromViewOperationCompleted);
            }
            // InvokeAsync returns without waiting. When the response or an error arrives, the base
            // class posts the stored callback, with an InvokeCompletedEventArgs argument, through
            // the synchronization context captured at this call. In a UI application that means
            // the handler runs on the thread that made the call.
            this.InvokeAsync("ResetListViewFromView", new object[] {
                        _this,
                        view}, this.ResetListViewFromViewOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the posted completion and turns it into the public completion event for this
        /// operation.
        /// </summary>
        private void OnResetListViewFromViewOperationCompleted(object arg) {
            // With no handler attached, the completion is dropped, including any Error it carries,
            // so nothing reports a failed call.
            if ((this.ResetListViewFromViewCompleted != null)) {
                // The cast relies on InvokeAsync posting an InvokeCompletedEventArgs to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This operation returns nothing, so only Error, Cancelled and UserState are
                // copied into a plain AsyncCompletedEventArgs, and the Results array is not passed
                // on.
                this.ResetListViewFromViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyView(ManagedObjectReference _this) {
            // The one-element array carries only _this. Under the wrapped parameter style, that
            // element is nested inside a DestroyView request element in the urn:vim25 namespace.
            object[] results = this.Invoke("DestroyView", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDestroyView(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of DestroyView; the single reference is sent exactly as in the blocking
            // call.
            return this.BeginInvoke("DestroyView", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDestroyView(System.IAsyncResult asyncResult) {
            // Any fault from the call started by BeginDestroyView is thrown here. There is no
            // result to unpack.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DestroyViewAsync(ManagedObjectReference _this) {
            // Forwards to the userState overload with null.
            this.DestroyViewAsync(_this, null);
        }
        
        /// <remarks/>
        public void DestroyViewAsync(ManagedObjectReference _this, object userState) {
            // Same lazy, once-per-instance creation of the callback as for the other operations.
            // Each operation keeps its own delegate, so completions of different operations are
            // never routed to the wrong handler.
            if ((this.DestroyViewOperationCompleted == null)) {
                this.DestroyViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyViewOperationCompleted);
            }
            // The array must stay in step with the parameters of the attributed DestroyView
            // method, because the base class matches values to parameters by position.
            this.InvokeAsync("DestroyView", new object[] {
                        _this}, this.DestroyViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the DestroyView completion event from the posted arguments.
        /// </summary>
        private void OnDestroyViewOperationCompleted(object arg) {
            // A completion with no subscriber is discarded.
            if ((this.DestroyViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other operations that return nothing, the completion event gets no
                // Results, only Error, Cancelled and UserState.
                this.DestroyViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateInventoryView(ManagedObjectReference _this) {
            // The response's single part is the returnval element, named by the return attribute
            // above, and it is deserialized into results[0].
            object[] results = this.Invoke("CreateInventoryView", new object[] {
                        _this});
            // The response has one part, so index 0 is the returned reference. If the response has
            // no returnval element, that slot is left null and null is returned.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateInventoryView(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of CreateInventoryView. The returned reference becomes available only
            // through EndCreateInventoryView.
            return this.BeginInvoke("CreateInventoryView", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateInventoryView(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call if needed, throws any fault, and returns the same
            // response array the blocking call would get.
            object[] results = this.EndInvoke(asyncResult);
            // The result is read from index 0, as in the blocking method, so both styles give the
            // same reference for the same response.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateInventoryViewAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.CreateInventoryViewAsync(_this, null);
        }
        
        /// <remarks/>
        public void CreateInventoryViewAsync(ManagedObjectReference _this, object userState) {
            // The callback for this operation is created once and stored on the instance for later
            // calls.
            if ((this.CreateInventoryViewOperationCompleted == null)) {
                this.CreateInventoryViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateInventoryViewOperationCompleted);
            }
            // Sends the one-argument request in the background, handing the stored callback and
            // userState to the base class.
            this.InvokeAsync("CreateInventoryView", new object[] {
                        _this}, this.CreateInventoryViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the posted completion into the typed completion event for CreateInventoryView.
        /// </summary>
        private void OnCreateInventoryViewOperationCompleted(object arg) {
            // Nothing is raised, and the result is lost, when no handler is attached.
            if ((this.CreateInventoryViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the operations that return nothing, this one passes the raw Results array
                // to a typed event-args class, so handlers can reach the returned reference.
                // Error, Cancelled and UserState are passed alongside it.
                this.CreateInventoryViewCompleted(this, new CreateInventoryViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateContainerView(ManagedObjectReference _this, ManagedObjectReference container, [System.Xml.Serialization.XmlElementAttribute("type")] string[] type, bool recursive) {
            // The array order is _this, container, type, recursive, matching the signature.
            // Because type carries XmlElementAttribute("type"), each string is written as its own
            // type element with no wrapping array element. For example, two strings give two
            // sibling type elements between container and recursive, and a null or empty array
            // writes none.
            object[] results = this.Invoke("CreateContainerView", new object[] {
                        _this,
                        container,
                        type,
                        recursive});
            // Index 0 holds the single returnval of the response.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateContainerView(ManagedObjectReference _this, ManagedObjectReference container, string[] type, bool recursive, System.AsyncCallback callback, object asyncState) {
            // This Begin method declares no XML attribute on type. The element naming still comes
            // from the attributed blocking method, which the base class looks up by the operation
            // name.
            return this.BeginInvoke("CreateContainerView", new object[] {
                        _this,
                        container,
                        type,
                        recursive}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateContainerView(System.IAsyncResult asyncResult) {
            // Waits for the call if needed and rethrows any fault; the response array has the same
            // shape as in the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateContainerViewAsync(ManagedObjectReference _this, ManagedObjectReference container, string[] type, bool recursive) {
            // Forwards to the userState overload with null, keeping the four call arguments in the
            // same order.
            this.CreateContainerViewAsync(_this, container, type, recursive, null);
        }
        
        /// <remarks/>
        public void CreateContainerViewAsync(ManagedObjectReference _this, ManagedObjectReference container, string[] type, bool recursive, object userState) {
            // Lazily creates the per-instance callback for this operation.
            if ((this.CreateContainerViewOperationCompleted == null)) {
                this.CreateContainerViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateContainerViewOperationCompleted);
            }
            // The positional order here must match the blocking CreateContainerView signature, or
            // values would be serialized under the wrong element names.
            this.InvokeAsync("CreateContainerView", new object[] {
                        _this,
                        container,
                        type,
                        recursive}, this.CreateContainerViewOperationCompleted, userState);
        }
        
        private void OnCreateContainerViewOperationCompleted(object arg) {
            if ((this.CreateContainerViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the Results array to the typed event args so the handler can get the
                // returned reference.
                this.CreateContainerViewCompleted(this, new CreateContainerViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateListView(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("obj")] ManagedObjectReference[] obj) {
            // obj is marked with XmlElementAttribute("obj"), so it is written as repeated obj
            // elements, one per reference, after the _this element. Three references become three
            // obj elements in array order.
            object[] results = this.Invoke("CreateListView", new object[] {
                        _this,
                        obj});
            // The single returnval from the response is returned, or null if the response had
            // none.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateListView(ManagedObjectReference _this, ManagedObjectReference[] obj, System.AsyncCallback callback, object asyncState) {
            // Begin form of CreateListView. The obj array is serialized with the same element
            // naming as in the blocking call.
            return this.BeginInvoke("CreateListView", new object[] {
                        _this,
                        obj}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateListView(System.IAsyncResult asyncResult) {
            // Waits for the call if needed and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] obj) {
            // Forwards with a null userState.
            this.CreateListViewAsync(_this, obj, null);
        }
        
        /// <remarks/>
        public void CreateListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] obj, object userState) {
            // The callback for this operation is built only on the first Async call.
            if ((this.CreateListViewOperationCompleted == null)) {
                this.CreateListViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateListViewOperationCompleted);
            }
            // Sends _this and the obj array in the background.
            this.InvokeAsync("CreateListView", new object[] {
                        _this,
                        obj}, this.CreateListViewOperationCompleted, userState);
        }
        
        private void OnCreateListViewOperationCompleted(object arg) {
            if ((this.CreateListViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the Results array through the typed event args; Error is passed
                // alongside and is not thrown.
                this.CreateListViewCompleted(this, new CreateListViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateListViewFromView(ManagedObjectReference _this, ManagedObjectReference view) {
            // Two references are sent in order: _this first, then view.
            object[] results = this.Invoke("CreateListViewFromView", new object[] {
                        _this,
                        view});
            // Index 0 is the only part of the response.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateListViewFromView(ManagedObjectReference _this, ManagedObjectReference view, System.AsyncCallback callback, object asyncState) {
            // Begin form of CreateListViewFromView.
            return this.BeginInvoke("CreateListViewFromView", new object[] {
                        _this,
                        view}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateListViewFromView(System.IAsyncResult asyncResult) {
            // Waits for the call if needed, throws any fault, and returns the response parts.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateListViewFromViewAsync(ManagedObjectReference _this, ManagedObjectReference view) {
            // Forwards with a null userState.
            this.CreateListViewFromViewAsync(_this, view, null);
        }
        
        /// <remarks/>
        public void CreateListViewFromViewAsync(ManagedObjectReference _this, ManagedObjectReference view, object userState) {
            // The callback is built on first use and reused afterwards.
            if ((this.CreateListViewFromViewOperationCompleted == null)) {
                this.CreateListViewFromViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateListViewFromViewOperationCompleted);
            }
            // The arguments are posted in the same order as the blocking call.
            this.InvokeAsync("CreateListViewFromView", new object[] {
                        _this,
                        view}, this.CreateListViewFromViewOperationCompleted, userState);
        }
        
        private void OnCreateListViewFromViewOperationCompleted(object arg) {
            if ((this.CreateListViewFromViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned reference reaches the handler only through the Results passed here.
                this.CreateListViewFromViewCompleted(this, new CreateListViewFromViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RevertToSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, [System.Xml.Serialization.XmlIgnoreAttribute()] bool suppressPowerOnSpecified) {
            // Four values go into the array even though suppressPowerOnSpecified is marked
            // XmlIgnore. It is not written as its own element; under the serializer's Specified
            // naming rule, it decides whether suppressPowerOn is written at all. For example,
            // (host, true, false) sends no suppressPowerOn element, while (host, true, true) sends
            // it as true.
            object[] results = this.Invoke("RevertToSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified});
            // Index 0 holds the single returnval of the response.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRevertToSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified, System.AsyncCallback callback, object asyncState) {
            // Callers of the Begin form must also pass the Specified flag. If the flag is false,
            // suppressPowerOn is left out of the request whatever its value.
            return this.BeginInvoke("RevertToSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRevertToSnapshot_Task(System.IAsyncResult asyncResult) {
            // Waits for the call if needed and rethrows any fault before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RevertToSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified) {
            // Forwards with a null userState, keeping the value and its Specified flag together.
            this.RevertToSnapshot_TaskAsync(_this, host, suppressPowerOn, suppressPowerOnSpecified, null);
        }
        
        /// <remarks/>
        public void RevertToSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified, object userState) {
            // The per-instance callback for this operation is created only once.
            if ((this.RevertToSnapshot_TaskOperationCompleted == null)) {
                this.RevertToSnapshot_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevertToSnapshot_TaskOperationCompleted);
            }
            // Both suppressPowerOn and suppressPowerOnSpecified are posted, because the serializer
            // needs the flag to decide whether the value is sent.
            this.InvokeAsync("RevertToSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified}, this.RevertToSnapshot_TaskOperationCompleted, userState);
        }
        
        private void OnRevertToSnapshot_TaskOperationCompleted(object arg) {
            if ((this.RevertToSnapshot_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results so the handler can read the
                // returned reference.
                this.RevertToSnapshot_TaskCompleted(this, new RevertToSnapshot_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RemoveSnapshot_Task(ManagedObjectReference _this, bool removeChildren, bool consolidate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool consolidateSpecified) {
            // consolidate follows the same Specified rule, so consolidateSpecified set to false
            // omits it. removeChildren has no flag and is written on every call. For example,
            // (true, false, false) sends removeChildren as true and no consolidate element.
            object[] results = this.Invoke("RemoveSnapshot_Task", new object[] {
                        _this,
                        removeChildren,
                        consolidate,
                        consolidateSpecified});
            // The result is read from index 0, as for the other operations that return a value.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveSnapshot_Task(ManagedObjectReference _this, bool removeChildren, bool consolidate, bool consolidateSpecified, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes the same four values in the same order as the blocking call.
            return this.BeginInvoke("RemoveSnapshot_Task", new object[] {
                        _this,
                        removeChildren,
                        consolidate,
                        consolidateSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRemoveSnapshot_Task(System.IAsyncResult asyncResult) {
            // Waits for the call if needed and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveSnapshot_TaskAsync(ManagedObjectReference _this, bool removeChildren, bool consolidate, bool consolidateSpecified) {
            // Forwards with a null userState.
            this.RemoveSnapshot_TaskAsync(_this, removeChildren, consolidate, consolidateSpecified, null);
        }
        
        /// <remarks/>
        public void RemoveSnapshot_TaskAsync(ManagedObjectReference _this, bool removeChildren, bool consolidate, bool consolidateSpecified, object userState) {
            // The callback is built lazily and kept for later calls.
            if ((this.RemoveSnapshot_TaskOperationCompleted == null)) {
                this.RemoveSnapshot_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveSnapshot_TaskOperationCompleted);
            }
            // The Specified flag travels with consolidate here, just as in the blocking call.
            this.InvokeAsync("RemoveSnapshot_Task", new object[] {
                        _this,
                        removeChildren,
                        consolidate,
                        consolidateSpecified}, this.RemoveSnapshot_TaskOperationCompleted, userState);
        }
        
        private void OnRemoveSnapshot_TaskOperationCompleted(object arg) {
            if ((this.RemoveSnapshot_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets the Results array through the typed event args.
                this.RemoveSnapshot_TaskCompleted(this, new RemoveSnapshot_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameSnapshot(ManagedObjectReference _this, string name, string description) {
            // Three values are sent in signature order: _this, name, description.
            object[] results = this.Invoke("RenameSnapshot", new object[] {
                        _this,
                        name,
                        description});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRenameSnapshot(ManagedObjectReference _this, string name, string description, System.AsyncCallback callback, object asyncState) {
            // Begin form of RenameSnapshot; the completion can be collected only by
            // EndRenameSnapshot.
            return this.BeginInvoke("RenameSnapshot", new object[] {
                        _this,
                        name,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRenameSnapshot(System.IAsyncResult asyncResult) {
            // There is no result, so this call only waits for completion and surfaces any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RenameSnapshotAsync(ManagedObjectReference _this, string name, string description) {
            // Forwards with a null userState.
            this.RenameSnapshotAsync(_this, name, description, null);
        }
        
        /// <remarks/>
        public void RenameSnapshotAsync(ManagedObjectReference _this, string name, string description, object userState) {
            // Lazily creates the callback shared by every RenameSnapshotAsync call on this
            // instance.
            if ((this.RenameSnapshotOperationCompleted == null)) {
                this.RenameSnapshotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameSnapshotOperationCompleted);
            }
            // Posts the three arguments in the background.
            this.InvokeAsync("RenameSnapshot", new object[] {
                        _this,
                        name,
                        description}, this.RenameSnapshotOperationCompleted, userState);
        }
        
        private void OnRenameSnapshotOperationCompleted(object arg) {
            if ((this.RenameSnapshotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is passed on, only Error, Cancelled and UserState, matching the other
                // operations that return nothing.
                this.RenameSnapshotCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExportSnapshot(ManagedObjectReference _this) {
            // Sends a request with only _this; the reply's returnval is deserialized into
            // results[0].
            object[] results = this.Invoke("ExportSnapshot", new object[] {
                        _this});
            // Index 0 is the only response part.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExportSnapshot(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of ExportSnapshot.
            return this.BeginInvoke("ExportSnapshot", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndExportSnapshot(System.IAsyncResult asyncResult) {
            // Waits for the call if needed and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ExportSnapshotAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.ExportSnapshotAsync(_this, null);
        }
        
        /// <remarks/>
        public void ExportSnapshotAsync(ManagedObjectReference _this, object userState) {
            // The callback is created on the first Async call only.
            if ((this.ExportSnapshotOperationCompleted == null)) {
                this.ExportSnapshotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportSnapshotOperationCompleted);
            }
            // Posts the single argument.
            this.InvokeAsync("ExportSnapshot", new object[] {
                        _this}, this.ExportSnapshotOperationCompleted, userState);
        }
        
        private void OnExportSnapshotOperationCompleted(object arg) {
            if ((this.ExportSnapshotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args carry the Results array so the handler can read the
                // reference.
                this.ExportSnapshotCompleted(this, new ExportSnapshotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckCompatibility_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, [System.Xml.Serialization.XmlElementAttribute("testType")] string[] testType) {
            // Five values are sent: three single references followed by testType. testType is
            // written as one testType element per string, so an array of two strings gives two
            // testType elements after pool.
            object[] results = this.Invoke("CheckCompatibility_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        testType});
            // Index 0 holds the returnval of the response.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckCompatibility_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, string[] testType, System.AsyncCallback callback, object asyncState) {
            // Begin form of CheckCompatibility_Task, with the same five arguments in the same
            // order.
            return this.BeginInvoke("CheckCompatibility_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        testType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckCompatibility_Task(System.IAsyncResult asyncResult) {
            // Waits for the call if needed and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CheckCompatibility_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, string[] testType) {
            // Forwards with a null userState.
            this.CheckCompatibility_TaskAsync(_this, vm, host, pool, testType, null);
        }
        
        /// <remarks/>
        public void CheckCompatibility_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, string[] testType, object userState) {
            // Lazily creates this operation's callback.
            if ((this.CheckCompatibility_TaskOperationCompleted == null)) {
                this.CheckCompatibility_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCompatibility_TaskOperationCompleted);
            }
            // The positional order must match the blocking signature: _this, vm, host, pool,
            // testType.
            this.InvokeAsync("CheckCompatibility_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        testType}, this.CheckCompatibility_TaskOperationCompleted, userState);
        }
        
        private void OnCheckCompatibility_TaskOperationCompleted(object arg) {
            if ((this.CheckCompatibility_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the Results array alongside Error and Cancelled.
                this.CheckCompatibility_TaskCompleted(this, new CheckCompatibility_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference QueryVMotionCompatibilityEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vm")] ManagedObjectReference[] vm, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            // vm and host are both arrays written as repeated elements, vm elements first and then
            // host elements, each in array order. Two VMs and one host give vm, vm, host after
            // _this.
            object[] results = this.Invoke("QueryVMotionCompatibilityEx_Task", new object[] {
                        _this,
                        vm,
                        host});
            // The single returnval is returned.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryVMotionCompatibilityEx_Task(ManagedObjectReference _this, ManagedObjectReference[] vm, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            // Begin form of QueryVMotionCompatibilityEx_Task, with both arrays passed as given.
            return this.BeginInvoke("QueryVMotionCompatibilityEx_Task", new object[] {
                        _this,
                        vm,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndQueryVMotionCompatibilityEx_Task(System.IAsyncResult asyncResult) {
            // Waits for the call if needed and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void QueryVMotionCompatibilityEx_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, ManagedObjectReference[] host) {
            // Forwards with a null userState.
            this.QueryVMotionCompatibilityEx_TaskAsync(_this, vm, host, null);
        }
        
        /// <remarks/>
        public void QueryVMotionCompatibilityEx_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, ManagedObjectReference[] host, object userState) {
            // The callback is built once per client instance.
            if ((this.QueryVMotionCompatibilityEx_TaskOperationCompleted == null)) {
                this.QueryVMotionCompatibilityEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVMotionCompatibilityEx_TaskOperationCompleted);
            }
            // Posts _this and both arrays in the background.
            this.InvokeAsync("QueryVMotionCompatibilityEx_Task", new object[] {
                        _this,
                        vm,
                        host}, this.QueryVMotionCompatibilityEx_TaskOperationCompleted, userState);
        }
        
        private void OnQueryVMotionCompatibilityEx_TaskOperationCompleted(object arg) {
            if ((this.QueryVMotionCompatibilityEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets the returned reference through the typed event args built from
                // Results.
                this.QueryVMotionCompatibilityEx_TaskCompleted(this, new QueryVMotionCompatibilityEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckMigrate_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, VirtualMachinePowerState state, [System.Xml.Serialization.XmlIgnoreAttribute()] bool stateSpecified, [System.Xml.Serialization.XmlElementAttribute("testType")] string[] testType) {
            // Seven slots in signature order: _this at 0, vm at 1, host at 2, pool at 3, state at
            // 4, stateSpecified at 5, testType at 6. stateSpecified is not written as an element;
            // it decides whether the state enum is written. With it false, state is left out
            // whatever value it holds.
            object[] results = this.Invoke("CheckMigrate_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        state,
                        stateSpecified,
                        testType});
            // Index 0 holds the single returnval of the response.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckMigrate_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, VirtualMachinePowerState state, bool stateSpecified, string[] testType, System.AsyncCallback callback, object asyncState) {
            // Begins the same seven-argument request without blocking. The returned IAsyncResult
            // is the only handle to the pending call and must be kept to collect its result or
            // fault.
            return this.BeginInvoke("CheckMigrate_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        state,
                        stateSpecified,
                        testType}, callback, asyncState);
        }
    }
}
