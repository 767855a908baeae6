/*
 * Exposes the SOAP property-collection operations of the vim25 web service as client methods on a
 * partial proxy class built on the WSE 3.0 client protocol: filter creation and destruction,
 * one-shot property retrieval, and polling, blocking and cancelling for updates. Each operation
 * comes in up to four forms that all send the same argument array under the same operation name.
 * The synchronous form calls Invoke, Begin/End split the call with BeginInvoke and EndInvoke, and
 * the Async form calls InvokeAsync. InvokeAsync routes completion through a lazily cached
 * SendOrPostCallback into a private handler that raises the matching Completed event. The class
 * also declares completion events for scheduled-task, view, snapshot, compatibility and in-guest
 * operations.
 */
namespace Vim25Api {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Microsoft.Web.Services3;

    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// These are field-like events, so each stays null until a subscriber attaches; completion
        /// handlers check for null before raising, and with no subscriber the result and any error
        /// are dropped.
        /// </summary>
        public event RemoveScheduledTaskCompletedEventHandler RemoveScheduledTaskCompleted;
        
        public event ReconfigureScheduledTaskCompletedEventHandler ReconfigureScheduledTaskCompleted;
        
        public event RunScheduledTaskCompletedEventHandler RunScheduledTaskCompleted;
        
        public event CreateScheduledTaskCompletedEventHandler CreateScheduledTaskCompleted;
        
        public event RetrieveEntityScheduledTaskCompletedEventHandler RetrieveEntityScheduledTaskCompleted;
        
        public event CreateObjectScheduledTaskCompletedEventHandler CreateObjectScheduledTaskCompleted;
        
        public event RetrieveObjectScheduledTaskCompletedEventHandler RetrieveObjectScheduledTaskCompleted;
        
        public event OpenInventoryViewFolderCompletedEventHandler OpenInventoryViewFolderCompleted;
        
        public event CloseInventoryViewFolderCompletedEventHandler CloseInventoryViewFolderCompleted;
        
        public event ModifyListViewCompletedEventHandler ModifyListViewCompleted;
        
        public event ResetListViewCompletedEventHandler ResetListViewCompleted;
        
        public event ResetListViewFromViewCompletedEventHandler ResetListViewFromViewCompleted;
        
        public event DestroyViewCompletedEventHandler DestroyViewCompleted;
        
        public event CreateInventoryViewCompletedEventHandler CreateInventoryViewCompleted;
        
        public event CreateContainerViewCompletedEventHandler CreateContainerViewCompleted;
        
        public event CreateListViewCompletedEventHandler CreateListViewCompleted;
        
        public event CreateListViewFromViewCompletedEventHandler CreateListViewFromViewCompleted;
        
        public event RevertToSnapshot_TaskCompletedEventHandler RevertToSnapshot_TaskCompleted;
        
        public event RemoveSnapshot_TaskCompletedEventHandler RemoveSnapshot_TaskCompleted;
        
        public event RenameSnapshotCompletedEventHandler RenameSnapshotCompleted;
        
        public event ExportSnapshotCompletedEventHandler ExportSnapshotCompleted;
        
        public event CheckCompatibility_TaskCompletedEventHandler CheckCompatibility_TaskCompleted;
        
        public event QueryVMotionCompatibilityEx_TaskCompletedEventHandler QueryVMotionCompatibilityEx_TaskCompleted;
        
        public event CheckMigrate_TaskCompletedEventHandler CheckMigrate_TaskCompleted;
        
        public event CheckRelocate_TaskCompletedEventHandler CheckRelocate_TaskCompleted;
        
        public event ValidateCredentialsInGuestCompletedEventHandler ValidateCredentialsInGuestCompleted;
        
        public event AcquireCredentialsInGuestCompletedEventHandler AcquireCredentialsInGuestCompleted;
        
        public event ReleaseCredentialsInGuestCompletedEventHandler ReleaseCredentialsInGuestCompleted;
        
        public event MakeDirectoryInGuestCompletedEventHandler MakeDirectoryInGuestCompleted;
        
        public event DeleteFileInGuestCompletedEventHandler DeleteFileInGuestCompleted;
        
        public event DeleteDirectoryInGuestCompletedEventHandler DeleteDirectoryInGuestCompleted;
        
        public event MoveDirectoryInGuestCompletedEventHandler MoveDirectoryInGuestCompleted;
        
        public event MoveFileInGuestCompletedEventHandler MoveFileInGuestCompleted;
        
        public event CreateTemporaryFileInGuestCompletedEventHandler CreateTemporaryFileInGuestCompleted;
        
        public event CreateTemporaryDirectoryInGuestCompletedEventHandler CreateTemporaryDirectoryInGuestCompleted;
        
        public event ListFilesInGuestCompletedEventHandler ListFilesInGuestCompleted;
        
        public event ChangeFileAttributesInGuestCompletedEventHandler ChangeFileAttributesInGuestCompleted;
        
        public event InitiateFileTransferFromGuestCompletedEventHandler InitiateFileTransferFromGuestCompleted;
        
        public event InitiateFileTransferToGuestCompletedEventHandler InitiateFileTransferToGuestCompleted;
        
        public event StartProgramInGuestCompletedEventHandler StartProgramInGuestCompleted;
        
        public event ListProcessesInGuestCompletedEventHandler ListProcessesInGuestCompleted;
        
        public event TerminateProcessInGuestCompletedEventHandler TerminateProcessInGuestCompleted;
        
        public event ReadEnvironmentVariableInGuestCompletedEventHandler ReadEnvironmentVariableInGuestCompleted;
        
        /// <summary>
        /// The SOAPAction header is sent as "urn:vim25/5.5". Wrapped, literal style places the
        /// arguments as child elements of a request element named after the operation in the
        /// urn:vim25 namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyPropertyFilter(ManagedObjectReference _this) {
            // Invoke serializes the one-element argument array, posts it, and throws if the server
            // replies with a fault. Any returned values are ignored because the operation declares
            // no result.
            this.Invoke("DestroyPropertyFilter", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later be passed
        /// to EndDestroyPropertyFilter to finish the call and observe any fault.
        /// </summary>
        public System.IAsyncResult BeginDestroyPropertyFilter(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyPropertyFilter", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke blocks until the response arrives and rethrows any exception from the call.
        /// There is no value to extract here.
        /// </summary>
        public void EndDestroyPropertyFilter(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState, so completion handlers cannot tell overlapping calls
        /// apart by state.
        /// </summary>
        public void DestroyPropertyFilterAsync(ManagedObjectReference _this) {
            this.DestroyPropertyFilterAsync(_this, null);
        }
        
        public void DestroyPropertyFilterAsync(ManagedObjectReference _this, object userState) {
            // The callback delegate is created on first use and reused for every later call, which
            // avoids allocating a new delegate per request.
            if ((this.DestroyPropertyFilterOperationCompleted == null)) {
                this.DestroyPropertyFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyPropertyFilterOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion
            // callback runs on that context, for example a UI thread, rather than on an arbitrary
            // thread.
            this.InvokeAsync("DestroyPropertyFilter", new object[] {
                        _this}, this.DestroyPropertyFilterOperationCompleted, userState);
        }
        
        private void OnDestroyPropertyFilterOperationCompleted(object arg) {
            // Checking for subscribers first means no event-args object is built when nobody is
            // listening.
            if ((this.DestroyPropertyFilterCompleted != null)) {
                // The argument passed by InvokeAsync is always an InvokeCompletedEventArgs, so the
                // cast exposes Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, the plain AsyncCompletedEventArgs is enough. A failure
                // shows up as a non-null Error rather than as a thrown exception.
                this.DestroyPropertyFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement("returnval") on the return value tells the serializer which response
        /// child element holds the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates) {
            // Arguments go in declaration order, _this then spec then partialUpdates, matching the
            // parameter order the wrapped request element is built from.
            object[] results = this.Invoke("CreateFilter", new object[] {
                        _this,
                        spec,
                        partialUpdates});
            // Invoke returns the deserialized response parts in order. The single return value
            // sits at index 0 and is cast to the reference of the newly created filter.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The argument array must match the synchronous CreateFilter exactly, since
        /// EndCreateFilter reads the result by the same position.
        /// </summary>
        public System.IAsyncResult BeginCreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateFilter", new object[] {
                        _this,
                        spec,
                        partialUpdates}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call is still running, then unpacks results[0] the same way CreateFilter
        /// does. A server fault surfaces here as an exception.
        /// </summary>
        public ManagedObjectReference EndCreateFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes no userState.
        /// </summary>
        public void CreateFilterAsync(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates) {
            this.CreateFilterAsync(_this, spec, partialUpdates, null);
        }
        
        public void CreateFilterAsync(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates, object userState) {
            // The shared callback is built once and reused by every CreateFilterAsync call.
            if ((this.CreateFilterOperationCompleted == null)) {
                this.CreateFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateFilterOperationCompleted);
            }
            // InvokeAsync returns immediately; the outcome arrives later through
            // OnCreateFilterOperationCompleted.
            this.InvokeAsync("CreateFilter", new object[] {
                        _this,
                        spec,
                        partialUpdates}, this.CreateFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the request finishes, successfully or not.
        /// </summary>
        private void OnCreateFilterOperationCompleted(object arg) {
            if ((this.CreateFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the typed event args, which are responsible
                // for exposing results[0] as the created filter. Error and Cancelled are passed
                // through unchanged.
                this.CreateFilterCompleted(this, new CreateFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlElement("specSet") on the array parameter serializes each PropertyFilterSpec as its
        /// own repeated specSet element instead of nesting them inside one wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ObjectContent[] RetrieveProperties(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("specSet")] PropertyFilterSpec[] specSet) {
            // The whole specSet array is one entry in the argument array. The serializer expands
            // it into one element per spec.
            object[] results = this.Invoke("RetrieveProperties", new object[] {
                        _this,
                        specSet});
            // The response is deserialized into an ObjectContent array and returned as the first
            // result part.
            return ((ObjectContent[])(results[0]));
        }
        
        /// <summary>
        /// Same payload as RetrieveProperties; finish it with EndRetrieveProperties using the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginRetrieveProperties(ManagedObjectReference _this, PropertyFilterSpec[] specSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveProperties", new object[] {
                        _this,
                        specSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Extracts the ObjectContent array from results[0] after the call completes, rethrowing
        /// any fault raised by the request.
        /// </summary>
        public ObjectContent[] EndRetrieveProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectContent[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void RetrievePropertiesAsync(ManagedObjectReference _this, PropertyFilterSpec[] specSet) {
            this.RetrievePropertiesAsync(_this, specSet, null);
        }
        
        public void RetrievePropertiesAsync(ManagedObjectReference _this, PropertyFilterSpec[] specSet, object userState) {
            // Lazy one-time creation of the completion callback shared by all
            // RetrievePropertiesAsync calls.
            if ((this.RetrievePropertiesOperationCompleted == null)) {
                this.RetrievePropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrievePropertiesOperationCompleted);
            }
            this.InvokeAsync("RetrieveProperties", new object[] {
                        _this,
                        specSet}, this.RetrievePropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion data into RetrievePropertiesCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnRetrievePropertiesOperationCompleted(object arg) {
            if ((this.RetrievePropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrievePropertiesCompleted(this, new RetrievePropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations. The version string travels as a plain element next
        /// to _this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UpdateSet CheckForUpdates(ManagedObjectReference _this, string version) {
            // The version argument is sent exactly as given; whatever it holds is passed straight
            // into the request.
            object[] results = this.Invoke("CheckForUpdates", new object[] {
                        _this,
                        version});
            // The UpdateSet result is read from the first response part.
            return ((UpdateSet)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckForUpdates(ManagedObjectReference _this, string version, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckForUpdates", new object[] {
                        _this,
                        version}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginCheckForUpdates. The UpdateSet is taken from results[0] after EndInvoke
        /// returns.
        /// </summary>
        public UpdateSet EndCheckForUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateSet)(results[0]));
        }
        
        /// <summary>
        /// No-state overload; forwards with userState set to null.
        /// </summary>
        public void CheckForUpdatesAsync(ManagedObjectReference _this, string version) {
            this.CheckForUpdatesAsync(_this, version, null);
        }
        
        public void CheckForUpdatesAsync(ManagedObjectReference _this, string version, object userState) {
            // The completion callback is created on first use and kept for later calls.
            if ((this.CheckForUpdatesOperationCompleted == null)) {
                this.CheckForUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForUpdatesOperationCompleted);
            }
            this.InvokeAsync("CheckForUpdates", new object[] {
                        _this,
                        version}, this.CheckForUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in CheckForUpdatesCompletedEventArgs only when at least one subscriber
        /// is attached.
        /// </summary>
        private void OnCheckForUpdatesOperationCompleted(object arg) {
            if ((this.CheckForUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckForUpdatesCompleted(this, new CheckForUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UpdateSet WaitForUpdates(ManagedObjectReference _this, string version) {
            // This synchronous call holds the calling thread until the SOAP response arrives or
            // the proxy's timeout expires. A caller that needs to stop it must act from another
            // thread or use the Begin or Async form instead.
            object[] results = this.Invoke("WaitForUpdates", new object[] {
                        _this,
                        version});
            return ((UpdateSet)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form, which leaves the calling thread free while the request is
        /// outstanding.
        /// </summary>
        public System.IAsyncResult BeginWaitForUpdates(ManagedObjectReference _this, string version, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WaitForUpdates", new object[] {
                        _this,
                        version}, callback, asyncState);
        }
        
        /// <summary>
        /// Calling this before the operation finishes blocks. The UpdateSet comes back from
        /// results[0].
        /// </summary>
        public UpdateSet EndWaitForUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void WaitForUpdatesAsync(ManagedObjectReference _this, string version) {
            this.WaitForUpdatesAsync(_this, version, null);
        }
        
        public void WaitForUpdatesAsync(ManagedObjectReference _this, string version, object userState) {
            // Reuses one cached callback delegate across all WaitForUpdatesAsync calls.
            if ((this.WaitForUpdatesOperationCompleted == null)) {
                this.WaitForUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWaitForUpdatesOperationCompleted);
            }
            // The completion event fires only after the server responds, so the event may arrive
            // long after this call returns.
            this.InvokeAsync("WaitForUpdates", new object[] {
                        _this,
                        version}, this.WaitForUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Surfaces the UpdateSet, error or cancellation through WaitForUpdatesCompletedEventArgs.
        /// </summary>
        private void OnWaitForUpdatesOperationCompleted(object arg) {
            if ((this.WaitForUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WaitForUpdatesCompleted(this, new WaitForUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares no return element because the operation returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelWaitForUpdates(ManagedObjectReference _this) {
            // Only the target reference is sent. Success means no fault was returned; nothing is
            // read from the response.
            this.Invoke("CancelWaitForUpdates", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Sends the same request as CancelWaitForUpdates without blocking; finish it with
        /// EndCancelWaitForUpdates.
        /// </summary>
        public System.IAsyncResult BeginCancelWaitForUpdates(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelWaitForUpdates", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any fault. There is no result to return.
        /// </summary>
        public void EndCancelWaitForUpdates(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState to the overload that takes state.
        /// </summary>
        public void CancelWaitForUpdatesAsync(ManagedObjectReference _this) {
            this.CancelWaitForUpdatesAsync(_this, null);
        }
    }
}
