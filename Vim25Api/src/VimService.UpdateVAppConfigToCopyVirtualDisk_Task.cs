/*
 * Sends named SOAP operations (RetrieveUserGroups, the vApp operations and the virtual disk
 * operations) through the inherited web-service client methods Invoke, BeginInvoke, EndInvoke and
 * InvokeAsync. For most operations there is a blocking method, a Begin/End pair built on
 * IAsyncResult, and an event-style Async pair. Every method that sends a request packs its
 * arguments into an object array in the order the operation's parameters are declared, and passes
 * the operation name as a string. Event-style calls share a SendOrPostCallback per operation that
 * is created on first use, and report back through a private completion method that forwards only
 * when a member such as jd is non-null. Warning 1591, about missing XML documentation on public
 * members, is suppressed here and restored at the end.
 */
#pragma warning disable 1591

namespace Vim25Api {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Web.Services.Description;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Forwards with a null userState, so the completion arguments carry a null UserState.
        /// </summary>
        public void RetrieveUserGroupsAsync(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups) {
            this.RetrieveUserGroupsAsync(_this, domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups, null);
        }
        
        /// <summary>
        /// Queues RetrieveUserGroups without blocking; any object given as userState comes back as
        /// UserState in the completion arguments, so a caller can match a completion to its
        /// request.
        /// </summary>
        public void RetrieveUserGroupsAsync(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups, object userState) {
            // The callback delegate is built once, on first use, and kept in this field, so later
            // calls reuse it instead of allocating a new one.
            if ((this.RetrieveUserGroupsOperationCompleted == null)) {
                this.RetrieveUserGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveUserGroupsOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. Its callback is
            // posted through the synchronization context captured at this call, carrying an
            // InvokeCompletedEventArgs. The array order must match the operation's declared
            // parameters, because values are mapped to elements by position.
            this.InvokeAsync("RetrieveUserGroups", new object[] {
                        _this,
                        domain,
                        searchStr,
                        belongsToGroup,
                        belongsToUser,
                        exactMatch,
                        findUsers,
                        findGroups}, this.RetrieveUserGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an InvokeAsync for RetrieveUserGroups finishes, whether it succeeded, faulted
        /// or was cancelled.
        /// </summary>
        private void OnRetrieveUserGroupsOperationCompleted(object arg) {
            // With jd null the outcome, including any Error, is dropped without being seen.
            if ((this.jd != null)) {
                // The cast holds because InvokeAsync passes InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through so the typed arguments can expose the returned data;
                // Error, Cancelled and UserState are copied unchanged.
                this.jd(this, new RetrieveUserGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute argument is the SOAPAction value. Literal use with wrapped style
        /// means the body is one UpdateVAppConfig element in urn:vim25 holding one child element
        /// per parameter. The Begin and Async variants carry no attribute and take this metadata
        /// from here through the name string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVAppConfig(ManagedObjectReference _this, VAppConfigSpec spec) {
            // The results array is discarded. A SOAP fault surfaces as an exception thrown by
            // Invoke, so returning normally means the server accepted the request.
            this.Invoke("UpdateVAppConfig", new object[] {
                        _this,
                        spec});
        }
        
        /// <summary>
        /// Starts the request without blocking. The callback runs on whichever thread completes the
        /// request, not on a captured context, and the returned IAsyncResult must be handed to
        /// EndUpdateVAppConfig.
        /// </summary>
        public System.IAsyncResult BeginUpdateVAppConfig(ManagedObjectReference _this, VAppConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateVAppConfig", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request started by BeginUpdateVAppConfig completes and rethrows any
        /// fault or transport error raised during it; skipping this call leaves those errors
        /// unobserved.
        /// </summary>
        public void EndUpdateVAppConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same as the next overload with a null userState.
        /// </summary>
        public void UpdateVAppConfigAsync(ManagedObjectReference _this, VAppConfigSpec spec) {
            this.UpdateVAppConfigAsync(_this, spec, null);
        }
        
        /// <summary>
        /// Completion arrives through OnUpdateVAppConfigOperationCompleted. Because the operation
        /// returns nothing, the completion arguments carry only Error, Cancelled and UserState.
        /// </summary>
        public void UpdateVAppConfigAsync(ManagedObjectReference _this, VAppConfigSpec spec, object userState) {
            if ((this.UpdateVAppConfigOperationCompleted == null)) {
                this.UpdateVAppConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVAppConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateVAppConfig", new object[] {
                        _this,
                        spec}, this.UpdateVAppConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished UpdateVAppConfig request only when je is non-null; otherwise any
        /// error is lost.
        /// </summary>
        private void OnUpdateVAppConfigOperationCompleted(object arg) {
            if ((this.je != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used since there is no return value to surface;
                // invokeArgs.Results is left unread.
                this.je(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Array parameters marked XmlElement are written as repeated addChangeSet and removeSet
        /// elements directly under the request element, with no wrapper element around each array;
        /// a null array writes no elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLinkedChildren(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("addChangeSet")] VirtualAppLinkInfo[] addChangeSet, [System.Xml.Serialization.XmlElementAttribute("removeSet")] ManagedObjectReference[] removeSet) {
            // Both arrays go in as given. A null or empty addChangeSet or removeSet adds no child
            // elements, so the other set can be sent alone.
            this.Invoke("UpdateLinkedChildren", new object[] {
                        _this,
                        addChangeSet,
                        removeSet});
        }
        
        /// <summary>
        /// This variant lacks the XmlElement attributes, but element naming still comes from the
        /// UpdateLinkedChildren declaration, which is found by the operation name string.
        /// </summary>
        public System.IAsyncResult BeginUpdateLinkedChildren(ManagedObjectReference _this, VirtualAppLinkInfo[] addChangeSet, ManagedObjectReference[] removeSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLinkedChildren", new object[] {
                        _this,
                        addChangeSet,
                        removeSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Only rethrows failures from the background request; there is no result to return.
        /// </summary>
        public void EndUpdateLinkedChildren(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateLinkedChildrenAsync(ManagedObjectReference _this, VirtualAppLinkInfo[] addChangeSet, ManagedObjectReference[] removeSet) {
            this.UpdateLinkedChildrenAsync(_this, addChangeSet, removeSet, null);
        }
        
        /// <summary>
        /// Example: two VirtualAppLinkInfo items and a null removeSet send two addChangeSet
        /// elements and no removeSet element, and on completion jf receives a plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        public void UpdateLinkedChildrenAsync(ManagedObjectReference _this, VirtualAppLinkInfo[] addChangeSet, ManagedObjectReference[] removeSet, object userState) {
            if ((this.UpdateLinkedChildrenOperationCompleted == null)) {
                this.UpdateLinkedChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLinkedChildrenOperationCompleted);
            }
            this.InvokeAsync("UpdateLinkedChildren", new object[] {
                        _this,
                        addChangeSet,
                        removeSet}, this.UpdateLinkedChildrenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous UpdateLinkedChildren request ends, and forwards only when jf
        /// is non-null.
        /// </summary>
        private void OnUpdateLinkedChildrenOperationCompleted(object arg) {
            if ((this.jf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jf(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return annotation names the response element returnval, so the reference read back
        /// is the one inside that element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CloneVApp_Task(ManagedObjectReference _this, string name, ManagedObjectReference target, VAppCloneSpec spec) {
            // For a wrapped response, Invoke returns the decoded return value first, followed by
            // any out parameters, so results[0] holds the returnval reference.
            object[] results = this.Invoke("CloneVApp_Task", new object[] {
                        _this,
                        name,
                        target,
                        spec});
            // A direct cast: if returnval is absent the value is null, and null is returned rather
            // than an exception being thrown.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The four values are packed in declaration order, and their positions must stay aligned
        /// with the CloneVApp_Task parameters for serialization to map them.
        /// </summary>
        public System.IAsyncResult BeginCloneVApp_Task(ManagedObjectReference _this, string name, ManagedObjectReference target, VAppCloneSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CloneVApp_Task", new object[] {
                        _this,
                        name,
                        target,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginCloneVApp_Task. EndInvoke rethrows any failure before
        /// the cast, so reaching the cast means the call succeeded.
        /// </summary>
        public ManagedObjectReference EndCloneVApp_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CloneVApp_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference target, VAppCloneSpec spec) {
            this.CloneVApp_TaskAsync(_this, name, target, spec, null);
        }
        
        /// <summary>
        /// The delegate is cached on first use, and the request is then queued; the userState
        /// object returns as UserState in CloneVApp_TaskCompletedEventArgs.
        /// </summary>
        public void CloneVApp_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference target, VAppCloneSpec spec, object userState) {
            if ((this.CloneVApp_TaskOperationCompleted == null)) {
                this.CloneVApp_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloneVApp_TaskOperationCompleted);
            }
            this.InvokeAsync("CloneVApp_Task", new object[] {
                        _this,
                        name,
                        target,
                        spec}, this.CloneVApp_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// When jg is non-null, wraps Results in CloneVApp_TaskCompletedEventArgs so the returned
        /// reference can be read from it; when jg is null the result is discarded.
        /// </summary>
        private void OnCloneVApp_TaskOperationCompleted(object arg) {
            if ((this.jg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jg(this, new CloneVApp_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument operation: only the target reference goes in the body, and the reference
        /// in returnval is handed back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExportVApp(ManagedObjectReference _this) {
            object[] results = this.Invoke("ExportVApp", new object[] {
                        _this});
            // results[0] is the decoded returnval value, as for the other reference-returning
            // operations here.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts ExportVApp without blocking. Pair every call with EndExportVApp to get the
        /// reference and to surface errors.
        /// </summary>
        public System.IAsyncResult BeginExportVApp(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportVApp", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts results[0] exactly as the blocking ExportVApp does.
        /// </summary>
        public ManagedObjectReference EndExportVApp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ExportVAppAsync(ManagedObjectReference _this) {
            this.ExportVAppAsync(_this, null);
        }
        
        /// <summary>
        /// Creates and caches the ExportVApp completion delegate on first use, then queues the
        /// request; the outcome reaches OnExportVAppOperationCompleted.
        /// </summary>
        public void ExportVAppAsync(ManagedObjectReference _this, object userState) {
            if ((this.ExportVAppOperationCompleted == null)) {
                this.ExportVAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportVAppOperationCompleted);
            }
            this.InvokeAsync("ExportVApp", new object[] {
                        _this}, this.ExportVAppOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to jh only when it is non-null, wrapping Results in
        /// ExportVAppCompletedEventArgs.
        /// </summary>
        private void OnExportVAppOperationCompleted(object arg) {
            if ((this.jh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jh(this, new ExportVAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same binding as the other operations: literal, wrapped, with urn:vim25 for both
        /// request and response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOnVApp_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("PowerOnVApp_Task", new object[] {
                        _this});
            // The reference comes from returnval; a fault throws from Invoke before this line
            // runs.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Callback and asyncState go straight to BeginInvoke, and asyncState reappears as the
        /// AsyncState of the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginPowerOnVApp_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PowerOnVApp_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginPowerOnVApp_Task; EndInvoke rethrows failures
        /// from the background request.
        /// </summary>
        public ManagedObjectReference EndPowerOnVApp_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void PowerOnVApp_TaskAsync(ManagedObjectReference _this) {
            this.PowerOnVApp_TaskAsync(_this, null);
        }
        
        /// <summary>
        /// Caches the PowerOnVApp_Task completion delegate on first use and queues the one-argument
        /// request.
        /// </summary>
        public void PowerOnVApp_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.PowerOnVApp_TaskOperationCompleted == null)) {
                this.PowerOnVApp_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOnVApp_TaskOperationCompleted);
            }
            this.InvokeAsync("PowerOnVApp_Task", new object[] {
                        _this}, this.PowerOnVApp_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome to ji when it is set, wrapping Results so the reference can be
        /// read.
        /// </summary>
        private void OnPowerOnVApp_TaskOperationCompleted(object arg) {
            if ((this.ji != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ji(this, new PowerOnVApp_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// force is a plain bool with no Specified companion, so it is written into the request
        /// whether it is true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOffVApp_Task(ManagedObjectReference _this, bool force) {
            // Example: PowerOffVApp_Task(vapp, false) sends a body holding the vapp reference
            // followed by a force element with the value false.
            object[] results = this.Invoke("PowerOffVApp_Task", new object[] {
                        _this,
                        force});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The order is _this then force, matching PowerOffVApp_Task, because the metadata is
        /// looked up under that name.
        /// </summary>
        public System.IAsyncResult BeginPowerOffVApp_Task(ManagedObjectReference _this, bool force, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PowerOffVApp_Task", new object[] {
                        _this,
                        force}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reference from returnval of the completed PowerOffVApp_Task request, after
        /// rethrowing any failure.
        /// </summary>
        public ManagedObjectReference EndPowerOffVApp_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void PowerOffVApp_TaskAsync(ManagedObjectReference _this, bool force) {
            this.PowerOffVApp_TaskAsync(_this, force, null);
        }
        
        /// <summary>
        /// userState travels with the request and returns as UserState in
        /// PowerOffVApp_TaskCompletedEventArgs.
        /// </summary>
        public void PowerOffVApp_TaskAsync(ManagedObjectReference _this, bool force, object userState) {
            if ((this.PowerOffVApp_TaskOperationCompleted == null)) {
                this.PowerOffVApp_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOffVApp_TaskOperationCompleted);
            }
            this.InvokeAsync("PowerOffVApp_Task", new object[] {
                        _this,
                        force}, this.PowerOffVApp_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// jj is invoked only when non-null; otherwise the completion, including any Error, is not
        /// observed.
        /// </summary>
        private void OnPowerOffVApp_TaskOperationCompleted(object arg) {
            if ((this.jj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jj(this, new PowerOffVApp_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends only the target reference and returns the reference found in returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference SuspendVApp_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("SuspendVApp_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginSuspendVApp_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SuspendVApp_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the SuspendVApp_Task request before results[0] is read.
        /// </summary>
        public ManagedObjectReference EndSuspendVApp_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void SuspendVApp_TaskAsync(ManagedObjectReference _this) {
            this.SuspendVApp_TaskAsync(_this, null);
        }
        
        /// <summary>
        /// The delegate is created on first use and reused afterwards; the request then runs in the
        /// background.
        /// </summary>
        public void SuspendVApp_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.SuspendVApp_TaskOperationCompleted == null)) {
                this.SuspendVApp_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspendVApp_TaskOperationCompleted);
            }
            this.InvokeAsync("SuspendVApp_Task", new object[] {
                        _this}, this.SuspendVApp_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to jk when set, passing Results through for the typed arguments.
        /// </summary>
        private void OnSuspendVApp_TaskOperationCompleted(object arg) {
            if ((this.jk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jk(this, new SuspendVApp_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The name string, lowercase first letter included, must equal this method's name exactly,
        /// since the Begin and Async variants find the SOAP metadata by that string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference unregisterVApp_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("unregisterVApp_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The method name is Begin joined to the operation name as written; the string inside must
        /// stay unregisterVApp_Task.
        /// </summary>
        public System.IAsyncResult BeginunregisterVApp_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unregisterVApp_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reference from the completed unregisterVApp_Task request, rethrowing
        /// failures.
        /// </summary>
        public ManagedObjectReference EndunregisterVApp_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void unregisterVApp_TaskAsync(ManagedObjectReference _this) {
            this.unregisterVApp_TaskAsync(_this, null);
        }
        
        /// <summary>
        /// Queues the request with the cached completion delegate; the outcome goes to
        /// OnunregisterVApp_TaskOperationCompleted.
        /// </summary>
        public void unregisterVApp_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.unregisterVApp_TaskOperationCompleted == null)) {
                this.unregisterVApp_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunregisterVApp_TaskOperationCompleted);
            }
            this.InvokeAsync("unregisterVApp_Task", new object[] {
                        _this}, this.unregisterVApp_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to jl only when non-null, wrapping Results in
        /// unregisterVApp_TaskCompletedEventArgs.
        /// </summary>
        private void OnunregisterVApp_TaskOperationCompleted(object arg) {
            if ((this.jl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jl(this, new unregisterVApp_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends _this, name, datacenter and spec in that order inside the CreateVirtualDisk_Task
        /// element, and returns the reference from returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, VirtualDiskSpec spec) {
            object[] results = this.Invoke("CreateVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The argument order matches the CreateVirtualDisk_Task declaration; swapping positions
        /// would misalign the serialized elements.
        /// </summary>
        public System.IAsyncResult BeginCreateVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, VirtualDiskSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reference in returnval once EndInvoke completes without throwing.
        /// </summary>
        public ManagedObjectReference EndCreateVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, VirtualDiskSpec spec) {
            this.CreateVirtualDisk_TaskAsync(_this, name, datacenter, spec, null);
        }
        
        /// <summary>
        /// Caches the completion delegate, then queues the four-argument request with userState
        /// attached.
        /// </summary>
        public void CreateVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, VirtualDiskSpec spec, object userState) {
            if ((this.CreateVirtualDisk_TaskOperationCompleted == null)) {
                this.CreateVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("CreateVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        spec}, this.CreateVirtualDisk_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to jm when set, wrapping Results in CreateVirtualDisk_TaskCompletedEventArgs.
        /// </summary>
        private void OnCreateVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.jm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jm(this, new CreateVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Three values go out, _this, name and datacenter, and the reference in returnval comes
        /// back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DeleteVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            object[] results = this.Invoke("DeleteVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begins DeleteVirtualDisk_Task without blocking; pair it with EndDeleteVirtualDisk_Task.
        /// </summary>
        public System.IAsyncResult BeginDeleteVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows failures, then returns results[0] as the reference.
        /// </summary>
        public ManagedObjectReference EndDeleteVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void DeleteVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.DeleteVirtualDisk_TaskAsync(_this, name, datacenter, null);
        }
        
        /// <summary>
        /// Caches the delegate on first use, then queues the three-argument request.
        /// </summary>
        public void DeleteVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            if ((this.DeleteVirtualDisk_TaskOperationCompleted == null)) {
                this.DeleteVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("DeleteVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, this.DeleteVirtualDisk_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to jn only when non-null, wrapping Results in
        /// DeleteVirtualDisk_TaskCompletedEventArgs.
        /// </summary>
        private void OnDeleteVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.jn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jn(this, new DeleteVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// forceSpecified is marked XmlIgnore, so it never becomes an element of its own; under the
        /// serializer's Specified convention it decides whether force is written at all. profile
        /// items are written as repeated profile elements with no wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MoveVirtualDisk_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified, [System.Xml.Serialization.XmlElement("profile")] VirtualMachineProfileSpec[] profile) {
            // Example: force true with forceSpecified false sends no force element, so the true is
            // not transmitted, while forceSpecified true sends force with its value.
            // forceSpecified must still occupy its position in the array.
            object[] results = this.Invoke("MoveVirtualDisk_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destName,
                        destDatacenter,
                        force,
                        forceSpecified,
                        profile});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// This variant carries no XmlIgnore attribute, yet forceSpecified is handled as in
        /// MoveVirtualDisk_Task, because the metadata comes from that method by name.
        /// </summary>
        public System.IAsyncResult BeginMoveVirtualDisk_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool force, bool forceSpecified, VirtualMachineProfileSpec[] profile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveVirtualDisk_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destName,
                        destDatacenter,
                        force,
                        forceSpecified,
                        profile}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then returns the reference from returnval.
        /// </summary>
        public ManagedObjectReference EndMoveVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void MoveVirtualDisk_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool force, bool forceSpecified, VirtualMachineProfileSpec[] profile) {
            this.MoveVirtualDisk_TaskAsync(_this, sourceName, sourceDatacenter, destName, destDatacenter, force, forceSpecified, profile, null);
        }
        
        /// <summary>
        /// All eight arguments are forwarded in the same order, forceSpecified and profile
        /// included; completion goes to OnMoveVirtualDisk_TaskOperationCompleted.
        /// </summary>
        public void MoveVirtualDisk_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool force, bool forceSpecified, VirtualMachineProfileSpec[] profile, object userState) {
            if ((this.MoveVirtualDisk_TaskOperationCompleted == null)) {
                this.MoveVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("MoveVirtualDisk_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destName,
                        destDatacenter,
                        force,
                        forceSpecified,
                        profile}, this.MoveVirtualDisk_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to jo only when non-null, wrapping Results in
        /// MoveVirtualDisk_TaskCompletedEventArgs.
        /// </summary>
        private void OnMoveVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.jo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jo(this, new MoveVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// forceSpecified follows the same Specified rule as in MoveVirtualDisk_Task, but here
        /// destSpec comes before force, so the argument order differs between the two operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CopyVirtualDisk_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, VirtualDiskSpec destSpec, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified) {
            // The array keeps destSpec sixth and forceSpecified last, matching this method's
            // parameters.
            object[] results = this.Invoke("CopyVirtualDisk_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destName,
                        destDatacenter,
                        destSpec,
                        force,
                        forceSpecified});
            // Returns the reference from returnval once the blocking call has succeeded.
            return ((ManagedObjectReference)(results[0]));
        }
    }
}

#pragma warning restore 1591
