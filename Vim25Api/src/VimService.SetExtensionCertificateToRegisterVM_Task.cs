/*
 * Client-side SOAP calls for a set of remote operations in the urn:vim25 namespace, where each
 * operation can be reached in up to three styles that share one wire format. The blocking method
 * passes the operation name and an ordered argument array to Invoke. When the operation returns
 * something, that method casts the first element of the result array. The Begin/End pair wraps
 * BeginInvoke and EndInvoke for the IAsyncResult pattern, and the ...Async overloads call
 * InvokeAsync with a completion callback that is created once per operation and then kept in a
 * field. Each private On...Completed method unpacks the InvokeCompletedEventArgs given to that
 * callback and calls its matching member, such as cx or cy, only when that member is not null.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Completion callback for the SetPublicKey operation. It forwards only Error, Cancelled
        /// and UserState, and drops any Results. When cx is null it does nothing, so a finished
        /// call that nobody has attached to is ignored without any error.
        /// </summary>
        private void OnSetPublicKeyOperationCompleted(object arg) {
            if ((this.cx != null)) {
                // The cast assumes that InvokeAsync always hands over InvokeCompletedEventArgs;
                // any other object passed here would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cx(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the
        /// operation in urn:vim25, with one child element per parameter in declaration order. The
        /// first attribute argument is the SOAPAction value sent with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetExtensionCertificate(ManagedObjectReference _this, string extensionKey, string certificatePem) {
            // Nothing is read back because the operation returns no value. A SOAP fault from the
            // server comes out as an exception thrown by Invoke, not as a return value.
            this.Invoke("SetExtensionCertificate", new object[] {
                        _this,
                        extensionKey,
                        certificatePem});
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the response arrives,
        /// and asyncState comes back through IAsyncResult.AsyncState. BeginInvoke finds the
        /// serialization settings by the operation name, so the attributes on the synchronous
        /// method also govern this call.
        /// </summary>
        public System.IAsyncResult BeginSetExtensionCertificate(ManagedObjectReference _this, string extensionKey, string certificatePem, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetExtensionCertificate", new object[] {
                        _this,
                        extensionKey,
                        certificatePem}, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult must be the one returned by BeginSetExtensionCertificate. This call
        /// blocks until that request finishes and rethrows any fault or transport error, so it is
        /// still needed even though it returns nothing.
        /// </summary>
        public void EndSetExtensionCertificate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Passes a null userState, so the completion arguments later report UserState as null.
        /// </summary>
        public void SetExtensionCertificateAsync(ManagedObjectReference _this, string extensionKey, string certificatePem) {
            this.SetExtensionCertificateAsync(_this, extensionKey, certificatePem, null);
        }
        
        /// <summary>
        /// Event-based variant: InvokeAsync sends the request and later passes the finished call to
        /// OnSetExtensionCertificateOperationCompleted, with userState attached so the handler can
        /// tell concurrent calls apart.
        /// </summary>
        public void SetExtensionCertificateAsync(ManagedObjectReference _this, string extensionKey, string certificatePem, object userState) {
            // The callback delegate is built on first use and reused by later calls. The check is
            // not locked, so two threads may each create one; both delegates target the same
            // method.
            if ((this.SetExtensionCertificateOperationCompleted == null)) {
                this.SetExtensionCertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetExtensionCertificateOperationCompleted);
            }
            // The argument order must match the parameter order of SetExtensionCertificate,
            // because the values are mapped to SOAP elements by position.
            this.InvokeAsync("SetExtensionCertificate", new object[] {
                        _this,
                        extensionKey,
                        certificatePem}, this.SetExtensionCertificateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void-operation handler: like the one above, it reports only Error, Cancelled and
        /// UserState, and it calls cy only when cy is not null.
        /// </summary>
        private void OnSetExtensionCertificateOperationCompleted(object arg) {
            if ((this.cy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cy(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as above. The return attribute tells the serializer to read the result from
        /// the returnval elements inside the response wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] QueryManagedBy(ManagedObjectReference _this, string extensionKey) {
            // Invoke returns the deserialized response parts in order; this operation has exactly
            // one part.
            object[] results = this.Invoke("QueryManagedBy", new object[] {
                        _this,
                        extensionKey});
            // results[0] holds whatever was built from the returnval elements. The cast to
            // ManagedObjectReference[] matches the return type the serializer took from this
            // method's signature.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// The non-blocking start for QueryManagedBy. The returned IAsyncResult must later be
        /// passed to EndQueryManagedBy to get the array back.
        /// </summary>
        public System.IAsyncResult BeginQueryManagedBy(ManagedObjectReference _this, string extensionKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryManagedBy", new object[] {
                        _this,
                        extensionKey}, callback, asyncState);
        }
        
        public ManagedObjectReference[] EndQueryManagedBy(System.IAsyncResult asyncResult) {
            // EndInvoke blocks if the response has not arrived yet, and rethrows any error from
            // the call before results are read.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void QueryManagedByAsync(ManagedObjectReference _this, string extensionKey) {
            this.QueryManagedByAsync(_this, extensionKey, null);
        }
        
        public void QueryManagedByAsync(ManagedObjectReference _this, string extensionKey, object userState) {
            // The callback is created on the first async QueryManagedBy call and reused after
            // that.
            if ((this.QueryManagedByOperationCompleted == null)) {
                this.QueryManagedByOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryManagedByOperationCompleted);
            }
            this.InvokeAsync("QueryManagedBy", new object[] {
                        _this,
                        extensionKey}, this.QueryManagedByOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void handlers, this one hands invokeArgs.Results to
        /// QueryManagedByCompletedEventArgs, so the returned array reaches cz together with the
        /// error and cancel flags.
        /// </summary>
        private void OnQueryManagedByOperationCompleted(object arg) {
            if ((this.cz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cz(this, new QueryManagedByCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute on extensionKeys writes each key as its own repeated
        /// extensionKeys element directly under the request wrapper, instead of nesting them inside
        /// an array element. For example, two keys produce two sibling extensionKeys elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ExtensionManagerIpAllocationUsage[] QueryExtensionIpAllocationUsage(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("extensionKeys")] string[] extensionKeys) {
            // The whole string array is one entry in the argument array, because it maps to the
            // single extensionKeys parameter; the serializer expands it into elements.
            object[] results = this.Invoke("QueryExtensionIpAllocationUsage", new object[] {
                        _this,
                        extensionKeys});
            // The one response part is cast to the usage array type named in the signature.
            return ((ExtensionManagerIpAllocationUsage[])(results[0]));
        }
        
        /// <summary>
        /// This parameter carries no XmlElement attribute, but the keys are still flattened the
        /// same way, because the mapping comes from the attributed method of the same name.
        /// </summary>
        public System.IAsyncResult BeginQueryExtensionIpAllocationUsage(ManagedObjectReference _this, string[] extensionKeys, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryExtensionIpAllocationUsage", new object[] {
                        _this,
                        extensionKeys}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginQueryExtensionIpAllocationUsage; any fault is
        /// rethrown here before the cast.
        /// </summary>
        public ExtensionManagerIpAllocationUsage[] EndQueryExtensionIpAllocationUsage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExtensionManagerIpAllocationUsage[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void QueryExtensionIpAllocationUsageAsync(ManagedObjectReference _this, string[] extensionKeys) {
            this.QueryExtensionIpAllocationUsageAsync(_this, extensionKeys, null);
        }
        
        public void QueryExtensionIpAllocationUsageAsync(ManagedObjectReference _this, string[] extensionKeys, object userState) {
            // The callback is created lazily and reused for later calls.
            if ((this.QueryExtensionIpAllocationUsageOperationCompleted == null)) {
                this.QueryExtensionIpAllocationUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryExtensionIpAllocationUsageOperationCompleted);
            }
            this.InvokeAsync("QueryExtensionIpAllocationUsage", new object[] {
                        _this,
                        extensionKeys}, this.QueryExtensionIpAllocationUsageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on to QueryExtensionIpAllocationUsageCompletedEventArgs so the usage
        /// array reaches da. If da is null, the completed call is ignored.
        /// </summary>
        private void OnQueryExtensionIpAllocationUsageOperationCompleted(object arg) {
            if ((this.da != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.da(this, new QueryExtensionIpAllocationUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// forceSpecified is marked XmlIgnore, so it is never sent as an element of its own. Under
        /// the XmlSerializer Specified convention it decides whether force is written at all.
        /// Passing force true with forceSpecified false omits force from the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MoveDatastoreFile_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified) {
            // forceSpecified is still listed because the array must line up one-to-one with the
            // method's seven parameters; leaving it out would shift the mapping.
            object[] results = this.Invoke("MoveDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified});
            // The single returnval is a ManagedObjectReference, cast directly from results[0].
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The Begin variant has no attributes, yet the Specified rule still applies, because
        /// BeginInvoke uses the mapping of the attributed MoveDatastoreFile_Task.
        /// </summary>
        public System.IAsyncResult BeginMoveDatastoreFile_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the asynchronous call, then returns the same single reference
        /// that the blocking method returns.
        /// </summary>
        public ManagedObjectReference EndMoveDatastoreFile_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState and keeps the force and forceSpecified pair unchanged.
        /// </summary>
        public void MoveDatastoreFile_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified) {
            this.MoveDatastoreFile_TaskAsync(_this, sourceName, sourceDatacenter, destinationName, destinationDatacenter, force, forceSpecified, null);
        }
        
        public void MoveDatastoreFile_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified, object userState) {
            // The callback is built on the first use and cached for later calls.
            if ((this.MoveDatastoreFile_TaskOperationCompleted == null)) {
                this.MoveDatastoreFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveDatastoreFile_TaskOperationCompleted);
            }
            // The argument list is the same seven values, in the same order as the blocking call.
            this.InvokeAsync("MoveDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified}, this.MoveDatastoreFile_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in MoveDatastoreFile_TaskCompletedEventArgs so db can read the returned
        /// reference. Error and Cancelled are passed through unchanged.
        /// </summary>
        private void OnMoveDatastoreFile_TaskOperationCompleted(object arg) {
            if ((this.db != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.db(this, new MoveDatastoreFile_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters and Specified handling as MoveDatastoreFile_Task: force reaches the
        /// server only when forceSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CopyDatastoreFile_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified) {
            // Seven arguments in parameter order, including the flag that is not serialized, so
            // the positional mapping stays aligned.
            object[] results = this.Invoke("CopyDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified});
            // One response part, cast to ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts CopyDatastoreFile_Task without blocking; the result must be collected with
        /// EndCopyDatastoreFile_Task.
        /// </summary>
        public System.IAsyncResult BeginCopyDatastoreFile_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the copy request's response arrives, rethrows any fault, then casts the
        /// single part.
        /// </summary>
        public ManagedObjectReference EndCopyDatastoreFile_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void CopyDatastoreFile_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified) {
            this.CopyDatastoreFile_TaskAsync(_this, sourceName, sourceDatacenter, destinationName, destinationDatacenter, force, forceSpecified, null);
        }
        
        public void CopyDatastoreFile_TaskAsync(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool force, bool forceSpecified, object userState) {
            // Creates the callback once and reuses it.
            if ((this.CopyDatastoreFile_TaskOperationCompleted == null)) {
                this.CopyDatastoreFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyDatastoreFile_TaskOperationCompleted);
            }
            this.InvokeAsync("CopyDatastoreFile_Task", new object[] {
                        _this,
                        sourceName,
                        sourceDatacenter,
                        destinationName,
                        destinationDatacenter,
                        force,
                        forceSpecified}, this.CopyDatastoreFile_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results into CopyDatastoreFile_TaskCompletedEventArgs for dd. Nothing happens
        /// when dd is null.
        /// </summary>
        private void OnCopyDatastoreFile_TaskOperationCompleted(object arg) {
            if ((this.dd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dd(this, new CopyDatastoreFile_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no Specified companion, so name and datacenter are always passed as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DeleteDatastoreFile_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            // Three arguments in parameter order: the target object, the name and the datacenter
            // reference.
            object[] results = this.Invoke("DeleteDatastoreFile_Task", new object[] {
                        _this,
                        name,
                        datacenter});
            // Returns the single reference the server sends back.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form; pair it with EndDeleteDatastoreFile_Task.
        /// </summary>
        public System.IAsyncResult BeginDeleteDatastoreFile_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDatastoreFile_Task", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault from the delete request is rethrown here, before results[0] is read.
        /// </summary>
        public ManagedObjectReference EndDeleteDatastoreFile_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void DeleteDatastoreFile_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.DeleteDatastoreFile_TaskAsync(_this, name, datacenter, null);
        }
        
        public void DeleteDatastoreFile_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            // The callback is created lazily and reused.
            if ((this.DeleteDatastoreFile_TaskOperationCompleted == null)) {
                this.DeleteDatastoreFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDatastoreFile_TaskOperationCompleted);
            }
            this.InvokeAsync("DeleteDatastoreFile_Task", new object[] {
                        _this,
                        name,
                        datacenter}, this.DeleteDatastoreFile_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the returned reference to de through DeleteDatastoreFile_TaskCompletedEventArgs.
        /// </summary>
        private void OnDeleteDatastoreFile_TaskOperationCompleted(object arg) {
            if ((this.de != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.de(this, new DeleteDatastoreFile_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// createParentDirectoriesSpecified follows the same Specified rule as force above. If it
        /// is false, createParentDirectories is omitted from the request whatever its value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MakeDirectory(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool createParentDirectories, [System.Xml.Serialization.XmlIgnoreAttribute()] bool createParentDirectoriesSpecified) {
            // No return value is read. Both the flag and its Specified companion are listed so the
            // argument positions match the five parameters.
            this.Invoke("MakeDirectory", new object[] {
                        _this,
                        name,
                        datacenter,
                        createParentDirectories,
                        createParentDirectoriesSpecified});
        }
        
        /// <summary>
        /// Starts MakeDirectory without blocking; the Specified rule still applies through the
        /// attributed method of the same name.
        /// </summary>
        public System.IAsyncResult BeginMakeDirectory(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool createParentDirectories, bool createParentDirectoriesSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MakeDirectory", new object[] {
                        _this,
                        name,
                        datacenter,
                        createParentDirectories,
                        createParentDirectoriesSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called with the IAsyncResult from BeginMakeDirectory to observe any failure,
        /// since no result comes back.
        /// </summary>
        public void EndMakeDirectory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void MakeDirectoryAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool createParentDirectories, bool createParentDirectoriesSpecified) {
            this.MakeDirectoryAsync(_this, name, datacenter, createParentDirectories, createParentDirectoriesSpecified, null);
        }
        
        public void MakeDirectoryAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool createParentDirectories, bool createParentDirectoriesSpecified, object userState) {
            // The callback is built once and kept for later calls.
            if ((this.MakeDirectoryOperationCompleted == null)) {
                this.MakeDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeDirectoryOperationCompleted);
            }
            this.InvokeAsync("MakeDirectory", new object[] {
                        _this,
                        name,
                        datacenter,
                        createParentDirectories,
                        createParentDirectoriesSpecified}, this.MakeDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void-operation handler: plain AsyncCompletedEventArgs with no Results, passed to df only
        /// when df is not null.
        /// </summary>
        private void OnMakeDirectoryOperationCompleted(object arg) {
            if ((this.df != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.df(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four plain parameters, none with a Specified companion, so all are passed as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeOwner(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string owner) {
            // The result is ignored because the operation returns nothing; a fault is thrown from
            // Invoke.
            this.Invoke("ChangeOwner", new object[] {
                        _this,
                        name,
                        datacenter,
                        owner});
        }
        
        /// <summary>
        /// The non-blocking start; pair it with EndChangeOwner.
        /// </summary>
        public System.IAsyncResult BeginChangeOwner(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string owner, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeOwner", new object[] {
                        _this,
                        name,
                        datacenter,
                        owner}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request finishes and rethrows any fault; there is nothing to return.
        /// </summary>
        public void EndChangeOwner(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ChangeOwnerAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string owner) {
            this.ChangeOwnerAsync(_this, name, datacenter, owner, null);
        }
        
        public void ChangeOwnerAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string owner, object userState) {
            // Creates the callback once and reuses it.
            if ((this.ChangeOwnerOperationCompleted == null)) {
                this.ChangeOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeOwnerOperationCompleted);
            }
            this.InvokeAsync("ChangeOwner", new object[] {
                        _this,
                        name,
                        datacenter,
                        owner}, this.ChangeOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only the error, cancel flag and userState to dg, because there are no results
        /// to carry.
        /// </summary>
        private void OnChangeOwnerOperationCompleted(object arg) {
            if ((this.dg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dg(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single reference read from the returnval element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateFolder(ManagedObjectReference _this, string name) {
            // Two arguments: the target object and the name.
            object[] results = this.Invoke("CreateFolder", new object[] {
                        _this,
                        name});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The non-blocking start; the reference is obtained from EndCreateFolder.
        /// </summary>
        public System.IAsyncResult BeginCreateFolder(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateFolder", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault, then casts the single response part.
        /// </summary>
        public ManagedObjectReference EndCreateFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void CreateFolderAsync(ManagedObjectReference _this, string name) {
            this.CreateFolderAsync(_this, name, null);
        }
        
        public void CreateFolderAsync(ManagedObjectReference _this, string name, object userState) {
            // The callback is created lazily and reused.
            if ((this.CreateFolderOperationCompleted == null)) {
                this.CreateFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateFolderOperationCompleted);
            }
            this.InvokeAsync("CreateFolder", new object[] {
                        _this,
                        name}, this.CreateFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results into CreateFolderCompletedEventArgs for dh, so the new reference is
        /// readable from the event arguments.
        /// </summary>
        private void OnCreateFolderOperationCompleted(object arg) {
            if ((this.dh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dh(this, new CreateFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute on list writes each reference as a repeated list element under
        /// the wrapper, not as a nested array. Three references produce three sibling list
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MoveIntoFolder_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("list")] ManagedObjectReference[] list) {
            // The whole reference array is one argument entry; the serializer expands it.
            object[] results = this.Invoke("MoveIntoFolder_Task", new object[] {
                        _this,
                        list});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Flattening of list still applies here, through the attributed method of the same name.
        /// </summary>
        public System.IAsyncResult BeginMoveIntoFolder_Task(ManagedObjectReference _this, ManagedObjectReference[] list, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveIntoFolder_Task", new object[] {
                        _this,
                        list}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call before reading the single returned reference.
        /// </summary>
        public ManagedObjectReference EndMoveIntoFolder_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void MoveIntoFolder_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] list) {
            this.MoveIntoFolder_TaskAsync(_this, list, null);
        }
        
        public void MoveIntoFolder_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] list, object userState) {
            // Creates the callback once and reuses it.
            if ((this.MoveIntoFolder_TaskOperationCompleted == null)) {
                this.MoveIntoFolder_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveIntoFolder_TaskOperationCompleted);
            }
            this.InvokeAsync("MoveIntoFolder_Task", new object[] {
                        _this,
                        list}, this.MoveIntoFolder_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results for di in MoveIntoFolder_TaskCompletedEventArgs.
        /// </summary>
        private void OnMoveIntoFolder_TaskOperationCompleted(object arg) {
            if ((this.di != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.di(this, new MoveIntoFolder_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// config is a structured VirtualMachineConfigSpec that the serializer writes as a nested
        /// element; pool and host are references passed as separate parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host) {
            // Four arguments, in the exact order of the parameters.
            object[] results = this.Invoke("CreateVM_Task", new object[] {
                        _this,
                        config,
                        pool,
                        host});
            // Returns the one reference that comes back from the server.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form; pair it with EndCreateVM_Task.
        /// </summary>
        public System.IAsyncResult BeginCreateVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateVM_Task", new object[] {
                        _this,
                        config,
                        pool,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks for the response, rethrows any fault, and then casts results[0].
        /// </summary>
        public ManagedObjectReference EndCreateVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void CreateVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host) {
            this.CreateVM_TaskAsync(_this, config, pool, host, null);
        }
        
        public void CreateVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host, object userState) {
            // The callback is built on first use and cached.
            if ((this.CreateVM_TaskOperationCompleted == null)) {
                this.CreateVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVM_TaskOperationCompleted);
            }
            this.InvokeAsync("CreateVM_Task", new object[] {
                        _this,
                        config,
                        pool,
                        host}, this.CreateVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results through CreateVM_TaskCompletedEventArgs so dj receives the returned
        /// reference.
        /// </summary>
        private void OnCreateVM_TaskOperationCompleted(object arg) {
            if ((this.dj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dj(this, new CreateVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// asTemplate has no Specified companion, so it is always written, and a false value is
        /// sent explicitly rather than omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RegisterVM_Task(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host) {
            // Six arguments in parameter order: target, path, name, the template flag, pool and
            // host.
            object[] results = this.Invoke("RegisterVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        asTemplate,
                        pool,
                        host});
            // The single response part is cast to ManagedObjectReference and returned to the
            // caller.
            return ((ManagedObjectReference)(results[0]));
        }
    }
}
