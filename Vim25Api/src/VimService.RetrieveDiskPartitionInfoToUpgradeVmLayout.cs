/*
 * Wraps a group of host storage operations of a SOAP service as client methods: reading and
 * computing disk partition layouts, writing partition specs, and formatting, mounting, unmounting,
 * rescanning, extending and upgrading VMFS volumes. Each operation is offered three ways: a
 * blocking call through Invoke, a Begin/End pair over IAsyncResult, and an event-style Async
 * overload whose completion goes through a lazily created SendOrPostCallback to a private
 * On...Completed method. Every call packs its arguments, led by the managed object reference
 * _this, into an object array in the same order as the method's parameters, and a typed result is
 * read back from element 0 of the response array. A Begin call must be finished by the matching
 * End call on the same IAsyncResult. An Async call reports back only when the member tested in its
 * completion method is non-null.
 */
namespace Vim25Api {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {

        /// <summary>
        /// The attribute makes this a document/literal wrapped request: the arguments become child
        /// elements of a RetrieveDiskPartitionInfo element in the urn:vim25 namespace,
        /// urn:vim25/5.5 is sent as the SOAPAction, and the returnval elements of the reply are
        /// read back as the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskPartitionInfo[] RetrieveDiskPartitionInfo(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("devicePath")] string[] devicePath) {
            // devicePath is marked as an XmlElement array, so each string becomes its own
            // devicePath element beside _this; for example, three paths produce three sibling
            // elements, and an empty array produces none.
            object[] results = this.Invoke("RetrieveDiskPartitionInfo", new object[] {
                        _this,
                        devicePath});
            // Invoke returns the response's values with the declared return value at index 0. The
            // cast expects it to have been deserialized as HostDiskPartitionInfo[].
            return ((HostDiskPartitionInfo[])(results[0]));
        }

        /// <summary>
        /// Sends the same request without blocking. callback runs when the reply arrives, and
        /// asyncState is carried in the returned IAsyncResult. The result has to be collected with
        /// EndRetrieveDiskPartitionInfo on that same IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginRetrieveDiskPartitionInfo(ManagedObjectReference _this, string[] devicePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveDiskPartitionInfo", new object[] {
                        _this,
                        devicePath}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, if needed, for the call started by BeginRetrieveDiskPartitionInfo to finish. A
        /// SOAP fault or transport error from that call is thrown here, not from the Begin method.
        /// </summary>
        public HostDiskPartitionInfo[] EndRetrieveDiskPartitionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiskPartitionInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion arguments of this call carry null as
        /// UserState.
        /// </summary>
        public void RetrieveDiskPartitionInfoAsync(ManagedObjectReference _this, string[] devicePath) {
            this.RetrieveDiskPartitionInfoAsync(_this, devicePath, null);
        }

        public void RetrieveDiskPartitionInfoAsync(ManagedObjectReference _this, string[] devicePath, object userState) {
            // The callback is created on the first Async call and then kept on the instance, so
            // later calls reuse the same delegate and do not allocate a new one each time.
            if ((this.RetrieveDiskPartitionInfoOperationCompleted == null)) {
                this.RetrieveDiskPartitionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDiskPartitionInfoOperationCompleted);
            }
            // The argument array has the same order as the blocking call. The library posts
            // completion through the stored callback and passes userState along, so the caller can
            // match a completion to its request.
            this.InvokeAsync("RetrieveDiskPartitionInfo", new object[] {
                        _this,
                        devicePath}, this.RetrieveDiskPartitionInfoOperationCompleted, userState);
        }
        
        private void OnRetrieveDiskPartitionInfoOperationCompleted(object arg) {
            // When rv is null, the finished call's results, error and cancel flag are not handed
            // on anywhere by this method.
            if ((this.rv != null)) {
                // The arg is the completion object that InvokeAsync passes to the callback, so
                // this cast relies on the callback only being reached through that path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into a
                // RetrieveDiskPartitionInfoCompletedEventArgs, which is passed to rv with this as
                // the sender.
                this.rv(this, new RetrieveDiskPartitionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This method takes one device path instead of an array, and its reply is a single
        /// HostDiskPartitionInfo. It is computed from the given layout and partitionFormat and is
        /// returned to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskPartitionInfo ComputeDiskPartitionInfo(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, string partitionFormat) {
            // There are four message parts in a fixed order: _this, devicePath, layout,
            // partitionFormat. Reordering the array would send values under the wrong element
            // names, because serialization follows the parameter list.
            object[] results = this.Invoke("ComputeDiskPartitionInfo", new object[] {
                        _this,
                        devicePath,
                        layout,
                        partitionFormat});
            // Element 0 holds the single returnval, and it is cast to a lone HostDiskPartitionInfo
            // rather than to an array.
            return ((HostDiskPartitionInfo)(results[0]));
        }
        
        /// <summary>
        /// This is the non-blocking form of ComputeDiskPartitionInfo. It must send the same four
        /// arguments in the same order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginComputeDiskPartitionInfo(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, string partitionFormat, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ComputeDiskPartitionInfo", new object[] {
                        _this,
                        devicePath,
                        layout,
                        partitionFormat}, callback, asyncState);
        }
        
        /// <summary>
        /// Any error from the call is thrown here. On success, the single computed partition info
        /// comes from element 0.
        /// </summary>
        public HostDiskPartitionInfo EndComputeDiskPartitionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiskPartitionInfo)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion arguments of this call carry null as
        /// UserState.
        /// </summary>
        public void ComputeDiskPartitionInfoAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, string partitionFormat) {
            this.ComputeDiskPartitionInfoAsync(_this, devicePath, layout, partitionFormat, null);
        }
        
        public void ComputeDiskPartitionInfoAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, string partitionFormat, object userState) {
            // The callback is created once per instance and reused by every later
            // ComputeDiskPartitionInfoAsync call.
            if ((this.ComputeDiskPartitionInfoOperationCompleted == null)) {
                this.ComputeDiskPartitionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnComputeDiskPartitionInfoOperationCompleted);
            }
            this.InvokeAsync("ComputeDiskPartitionInfo", new object[] {
                        _this,
                        devicePath,
                        layout,
                        partitionFormat}, this.ComputeDiskPartitionInfoOperationCompleted, userState);
        }
        
        private void OnComputeDiskPartitionInfoOperationCompleted(object arg) {
            // The Results array is forwarded to rw only inside
            // ComputeDiskPartitionInfoCompletedEventArgs. When rw is null, the outcome goes
            // nowhere.
            if ((this.rw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rw(this, new ComputeDiskPartitionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This method starts from an existing HostScsiDiskPartition and a
        /// HostDiskPartitionBlockRange, not from a device path and layout. The reply is still one
        /// HostDiskPartitionInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskPartitionInfo ComputeDiskPartitionInfoForResize(ManagedObjectReference _this, HostScsiDiskPartition partition, HostDiskPartitionBlockRange blockRange, string partitionFormat) {
            // The order is _this, partition, blockRange, partitionFormat. This matches the
            // parameter list that the serializer maps to message elements.
            object[] results = this.Invoke("ComputeDiskPartitionInfoForResize", new object[] {
                        _this,
                        partition,
                        blockRange,
                        partitionFormat});
            // The return value is the first element of the response, cast to a single
            // HostDiskPartitionInfo.
            return ((HostDiskPartitionInfo)(results[0]));
        }
        
        /// <summary>
        /// This must be paired with EndComputeDiskPartitionInfoForResize. Calling a different End
        /// method on this IAsyncResult would cast a result that belongs to another operation.
        /// </summary>
        public System.IAsyncResult BeginComputeDiskPartitionInfoForResize(ManagedObjectReference _this, HostScsiDiskPartition partition, HostDiskPartitionBlockRange blockRange, string partitionFormat, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ComputeDiskPartitionInfoForResize", new object[] {
                        _this,
                        partition,
                        blockRange,
                        partitionFormat}, callback, asyncState);
        }
        
        /// <summary>
        /// This throws any fault raised by the resize computation. Otherwise it returns the single
        /// partition info from element 0.
        /// </summary>
        public HostDiskPartitionInfo EndComputeDiskPartitionInfoForResize(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiskPartitionInfo)(results[0]));
        }
        
        public void ComputeDiskPartitionInfoForResizeAsync(ManagedObjectReference _this, HostScsiDiskPartition partition, HostDiskPartitionBlockRange blockRange, string partitionFormat) {
            this.ComputeDiskPartitionInfoForResizeAsync(_this, partition, blockRange, partitionFormat, null);
        }
        
        public void ComputeDiskPartitionInfoForResizeAsync(ManagedObjectReference _this, HostScsiDiskPartition partition, HostDiskPartitionBlockRange blockRange, string partitionFormat, object userState) {
            // The callback is created lazily on first use and shared by every later resize Async
            // call on this instance.
            if ((this.ComputeDiskPartitionInfoForResizeOperationCompleted == null)) {
                this.ComputeDiskPartitionInfoForResizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnComputeDiskPartitionInfoForResizeOperationCompleted);
            }
            this.InvokeAsync("ComputeDiskPartitionInfoForResize", new object[] {
                        _this,
                        partition,
                        blockRange,
                        partitionFormat}, this.ComputeDiskPartitionInfoForResizeOperationCompleted, userState);
        }
        
        private void OnComputeDiskPartitionInfoForResizeOperationCompleted(object arg) {
            // This copies the completion data into
            // ComputeDiskPartitionInfoForResizeCompletedEventArgs and passes it to rx, but only
            // when rx is set.
            if ((this.rx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rx(this, new ComputeDiskPartitionInfoForResizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute, because the operation returns nothing. Success shows only
        /// as the absence of an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDiskPartitions(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec) {
            // The response array from Invoke is discarded. Only devicePath and spec are sent after
            // _this.
            this.Invoke("UpdateDiskPartitions", new object[] {
                        _this,
                        devicePath,
                        spec});
        }
        
        /// <summary>
        /// This is the non-blocking form of UpdateDiskPartitions. The IAsyncResult still has to be
        /// passed to EndUpdateDiskPartitions to learn whether the call failed.
        /// </summary>
        public System.IAsyncResult BeginUpdateDiskPartitions(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDiskPartitions", new object[] {
                        _this,
                        devicePath,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is called only to complete the call and to throw any error. There is no value
        /// to return.
        /// </summary>
        public void EndUpdateDiskPartitions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDiskPartitionsAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec) {
            this.UpdateDiskPartitionsAsync(_this, devicePath, spec, null);
        }
        
        public void UpdateDiskPartitionsAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec, object userState) {
            // The callback is created once and reused by every later UpdateDiskPartitionsAsync
            // call on this instance.
            if ((this.UpdateDiskPartitionsOperationCompleted == null)) {
                this.UpdateDiskPartitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDiskPartitionsOperationCompleted);
            }
            this.InvokeAsync("UpdateDiskPartitions", new object[] {
                        _this,
                        devicePath,
                        spec}, this.UpdateDiskPartitionsOperationCompleted, userState);
        }
        
        private void OnUpdateDiskPartitionsOperationCompleted(object arg) {
            if ((this.ry != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Operations with no result use a plain AsyncCompletedEventArgs, so Results is not
                // passed on. Only Error, Cancelled and UserState reach ry.
                this.ry(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This sends createSpec and returns the HostVmfsVolume taken from the reply's returnval
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostVmfsVolume FormatVmfs(ManagedObjectReference _this, HostVmfsSpec createSpec) {
            // The request has two parts, _this and createSpec, in the order of the parameter list.
            object[] results = this.Invoke("FormatVmfs", new object[] {
                        _this,
                        createSpec});
            // The reply's single returnval is cast to HostVmfsVolume.
            return ((HostVmfsVolume)(results[0]));
        }
        
        public System.IAsyncResult BeginFormatVmfs(ManagedObjectReference _this, HostVmfsSpec createSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FormatVmfs", new object[] {
                        _this,
                        createSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// This throws any error from the format call. On success, it returns the HostVmfsVolume at
        /// element 0.
        /// </summary>
        public HostVmfsVolume EndFormatVmfs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostVmfsVolume)(results[0]));
        }
        
        public void FormatVmfsAsync(ManagedObjectReference _this, HostVmfsSpec createSpec) {
            this.FormatVmfsAsync(_this, createSpec, null);
        }
        
        public void FormatVmfsAsync(ManagedObjectReference _this, HostVmfsSpec createSpec, object userState) {
            // The completion callback is created on the first FormatVmfsAsync call and kept for
            // later ones.
            if ((this.FormatVmfsOperationCompleted == null)) {
                this.FormatVmfsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFormatVmfsOperationCompleted);
            }
            this.InvokeAsync("FormatVmfs", new object[] {
                        _this,
                        createSpec}, this.FormatVmfsOperationCompleted, userState);
        }
        
        private void OnFormatVmfsOperationCompleted(object arg) {
            // When rz is set, the Results array is wrapped in FormatVmfsCompletedEventArgs
            // together with the error, cancel flag and UserState.
            if ((this.rz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rz(this, new FormatVmfsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// These methods identify the volume by the string vmfsUuid. AttachVmfsExtent,
        /// ExpandVmfsExtent and UpgradeVmfs take vmfsPath instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MountVmfsVolume(ManagedObjectReference _this, string vmfsUuid) {
            // The operation name string is the only thing that tells this request apart from
            // UnmountVmfsVolume and DeleteVmfsVolumeState, which send the same two parts.
            this.Invoke("MountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid});
        }
        
        /// <summary>
        /// This must be finished with EndMountVmfsVolume so that any error is raised.
        /// </summary>
        public System.IAsyncResult BeginMountVmfsVolume(ManagedObjectReference _this, string vmfsUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid}, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result. The call exists to complete the request and to throw its error, if
        /// one occurred.
        /// </summary>
        public void EndMountVmfsVolume(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void MountVmfsVolumeAsync(ManagedObjectReference _this, string vmfsUuid) {
            this.MountVmfsVolumeAsync(_this, vmfsUuid, null);
        }
        
        public void MountVmfsVolumeAsync(ManagedObjectReference _this, string vmfsUuid, object userState) {
            // The callback is created lazily on first use and reused by every later
            // MountVmfsVolumeAsync call.
            if ((this.MountVmfsVolumeOperationCompleted == null)) {
                this.MountVmfsVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMountVmfsVolumeOperationCompleted);
            }
            this.InvokeAsync("MountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid}, this.MountVmfsVolumeOperationCompleted, userState);
        }
        
        private void OnMountVmfsVolumeOperationCompleted(object arg) {
            // Only Error, Cancelled and UserState are passed on to sa. When sa is null, the
            // completion is not reported by this method.
            if ((this.sa != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sa(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This uses the same parameters and message shape as MountVmfsVolume. Only the operation
        /// name, in each of its five places below, sends a different request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnmountVmfsVolume(ManagedObjectReference _this, string vmfsUuid) {
            // The name here, in BeginInvoke and in InvokeAsync must all read UnmountVmfsVolume, or
            // a call would run a different operation.
            this.Invoke("UnmountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid});
        }
        
        public System.IAsyncResult BeginUnmountVmfsVolume(ManagedObjectReference _this, string vmfsUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnmountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes the call and throws any error. Nothing is returned.
        /// </summary>
        public void EndUnmountVmfsVolume(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UnmountVmfsVolumeAsync(ManagedObjectReference _this, string vmfsUuid) {
            this.UnmountVmfsVolumeAsync(_this, vmfsUuid, null);
        }
        
        public void UnmountVmfsVolumeAsync(ManagedObjectReference _this, string vmfsUuid, object userState) {
            // The callback is created once per instance and reused by later UnmountVmfsVolumeAsync
            // calls.
            if ((this.UnmountVmfsVolumeOperationCompleted == null)) {
                this.UnmountVmfsVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnmountVmfsVolumeOperationCompleted);
            }
            this.InvokeAsync("UnmountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid}, this.UnmountVmfsVolumeOperationCompleted, userState);
        }
        
        private void OnUnmountVmfsVolumeOperationCompleted(object arg) {
            // The outcome is passed to sb as a plain AsyncCompletedEventArgs, and only when sb is
            // non-null.
            if ((this.sb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sb(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like MountVmfsVolume and UnmountVmfsVolume, this sends only _this and vmfsUuid, and it
        /// returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteVmfsVolumeState(ManagedObjectReference _this, string vmfsUuid) {
            this.Invoke("DeleteVmfsVolumeState", new object[] {
                        _this,
                        vmfsUuid});
        }
        
        public System.IAsyncResult BeginDeleteVmfsVolumeState(ManagedObjectReference _this, string vmfsUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteVmfsVolumeState", new object[] {
                        _this,
                        vmfsUuid}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes the call and throws any error from it. There is no value to return.
        /// </summary>
        public void EndDeleteVmfsVolumeState(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteVmfsVolumeStateAsync(ManagedObjectReference _this, string vmfsUuid) {
            this.DeleteVmfsVolumeStateAsync(_this, vmfsUuid, null);
        }
        
        public void DeleteVmfsVolumeStateAsync(ManagedObjectReference _this, string vmfsUuid, object userState) {
            // The callback is created on first use and stored for later DeleteVmfsVolumeStateAsync
            // calls.
            if ((this.DeleteVmfsVolumeStateOperationCompleted == null)) {
                this.DeleteVmfsVolumeStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVmfsVolumeStateOperationCompleted);
            }
            this.InvokeAsync("DeleteVmfsVolumeState", new object[] {
                        _this,
                        vmfsUuid}, this.DeleteVmfsVolumeStateOperationCompleted, userState);
        }
        
        private void OnDeleteVmfsVolumeStateOperationCompleted(object arg) {
            // Error, Cancelled and UserState are handed to sc, and only when sc is set.
            if ((this.sc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sc(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no arguments besides _this, so the request body carries only the
        /// object reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RescanVmfs(ManagedObjectReference _this) {
            // The argument array has one element, because _this is the only message part.
            this.Invoke("RescanVmfs", new object[] {
                        _this});
        }
        
        /// <summary>
        /// callback and asyncState are passed through unchanged. The call must be finished with
        /// EndRescanVmfs.
        /// </summary>
        public System.IAsyncResult BeginRescanVmfs(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RescanVmfs", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndRescanVmfs(System.IAsyncResult asyncResult) {
            // This waits for the call if needed and throws any error. Nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        public void RescanVmfsAsync(ManagedObjectReference _this) {
            this.RescanVmfsAsync(_this, null);
        }
        
        public void RescanVmfsAsync(ManagedObjectReference _this, object userState) {
            // The callback is created once per instance and reused by every later RescanVmfsAsync
            // call.
            if ((this.RescanVmfsOperationCompleted == null)) {
                this.RescanVmfsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRescanVmfsOperationCompleted);
            }
            this.InvokeAsync("RescanVmfs", new object[] {
                        _this}, this.RescanVmfsOperationCompleted, userState);
        }
        
        private void OnRescanVmfsOperationCompleted(object arg) {
            // The result is passed to sd as a plain AsyncCompletedEventArgs, because there are no
            // result values.
            if ((this.sd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sd(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This names the target volume by vmfsPath and passes the partition to add as extent. It
        /// has the same message shape as ExpandVmfsExtent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AttachVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) {
            // The order is _this, vmfsPath, extent. Swapping the last two would fail, because they
            // have different types in the serializer's parameter list.
            this.Invoke("AttachVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent});
        }
        
        /// <summary>
        /// This must be paired with EndAttachVmfsExtent on the IAsyncResult it returns.
        /// </summary>
        public System.IAsyncResult BeginAttachVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AttachVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent}, callback, asyncState);
        }
        
        public void EndAttachVmfsExtent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AttachVmfsExtentAsync(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) {
            this.AttachVmfsExtentAsync(_this, vmfsPath, extent, null);
        }
        
        public void AttachVmfsExtentAsync(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent, object userState) {
            // The callback is created on the first call and then reused.
            if ((this.AttachVmfsExtentOperationCompleted == null)) {
                this.AttachVmfsExtentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachVmfsExtentOperationCompleted);
            }
            this.InvokeAsync("AttachVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent}, this.AttachVmfsExtentOperationCompleted, userState);
        }
        
        private void OnAttachVmfsExtentOperationCompleted(object arg) {
            // The outcome reaches se only when se is non-null. Results are not passed on.
            if ((this.se != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.se(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameters are identical to AttachVmfsExtent, so on the wire the operation name
        /// string is the only difference between the two requests.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExpandVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) {
            // The name here must match the one in BeginInvoke and InvokeAsync. Otherwise the
            // blocking and asynchronous forms would run different operations.
            this.Invoke("ExpandVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent});
        }
        
        public System.IAsyncResult BeginExpandVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExpandVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes the expand call and throws any fault. There is no result.
        /// </summary>
        public void EndExpandVmfsExtent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ExpandVmfsExtentAsync(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) {
            this.ExpandVmfsExtentAsync(_this, vmfsPath, extent, null);
        }
        
        public void ExpandVmfsExtentAsync(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent, object userState) {
            // The callback is created lazily and shared by all ExpandVmfsExtentAsync calls on this
            // instance.
            if ((this.ExpandVmfsExtentOperationCompleted == null)) {
                this.ExpandVmfsExtentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExpandVmfsExtentOperationCompleted);
            }
            this.InvokeAsync("ExpandVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent}, this.ExpandVmfsExtentOperationCompleted, userState);
        }
        
        private void OnExpandVmfsExtentOperationCompleted(object arg) {
            // Error, Cancelled and UserState are forwarded to sf inside a plain
            // AsyncCompletedEventArgs.
            if ((this.sf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sf(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This takes only vmfsPath after _this and returns nothing. A failure shows only as a
        /// thrown fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpgradeVmfs(ManagedObjectReference _this, string vmfsPath) {
            this.Invoke("UpgradeVmfs", new object[] {
                        _this,
                        vmfsPath});
        }
        
        /// <summary>
        /// The returned IAsyncResult must be passed to EndUpgradeVmfs to finish the call and to
        /// observe any error.
        /// </summary>
        public System.IAsyncResult BeginUpgradeVmfs(ManagedObjectReference _this, string vmfsPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeVmfs", new object[] {
                        _this,
                        vmfsPath}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes the call and throws any error from it. Nothing is returned.
        /// </summary>
        public void EndUpgradeVmfs(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpgradeVmfsAsync(ManagedObjectReference _this, string vmfsPath) {
            this.UpgradeVmfsAsync(_this, vmfsPath, null);
        }
        
        public void UpgradeVmfsAsync(ManagedObjectReference _this, string vmfsPath, object userState) {
            // The callback is created once per instance and reused by every later UpgradeVmfsAsync
            // call.
            if ((this.UpgradeVmfsOperationCompleted == null)) {
                this.UpgradeVmfsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeVmfsOperationCompleted);
            }
            this.InvokeAsync("UpgradeVmfs", new object[] {
                        _this,
                        vmfsPath}, this.UpgradeVmfsOperationCompleted, userState);
        }
        
        private void OnUpgradeVmfsOperationCompleted(object arg) {
            // The completion is passed to sg only when sg is set. Otherwise this method does
            // nothing with it.
            if ((this.sg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sg(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like RescanVmfs, this sends only the object reference and expects no result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpgradeVmLayout(ManagedObjectReference _this) {
            // The array has the single element _this, in the position of the first message part.
            this.Invoke("UpgradeVmLayout", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginUpgradeVmLayout(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeVmLayout", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes the call and throws any error. There is no value to return.
        /// </summary>
        public void EndUpgradeVmLayout(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpgradeVmLayoutAsync(ManagedObjectReference _this) {
            this.UpgradeVmLayoutAsync(_this, null);
        }
        
        public void UpgradeVmLayoutAsync(ManagedObjectReference _this, object userState) {
            // The callback is created on the first UpgradeVmLayoutAsync call and kept for later
            // ones.
            if ((this.UpgradeVmLayoutOperationCompleted == null)) {
                this.UpgradeVmLayoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeVmLayoutOperationCompleted);
            }
            this.InvokeAsync("UpgradeVmLayout", new object[] {
                        _this}, this.UpgradeVmLayoutOperationCompleted, userState);
        }
        
        private void OnUpgradeVmLayoutOperationCompleted(object arg) {
            // When sh is null, the error and cancel state of the finished call are not reported by
            // this method.
            if ((this.sh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion is passed to sh with this as the sender, as a plain
                // AsyncCompletedEventArgs, because the operation has no results.
                this.sh(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
