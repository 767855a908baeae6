namespace Vim25Api {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "Vim25Service.XmlSerializers")]
[System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
    
    /// <remarks/>
    public void UpdateScsiLunDisplayNameAsync(ManagedObjectReference _this, string lunUuid, string displayName, object userState) {
        if ((this.UpdateScsiLunDisplayNameOperationCompleted == null)) {
            this.UpdateScsiLunDisplayNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateScsiLunDisplayNameOperationCompleted);
        }
        this.InvokeAsync("UpdateScsiLunDisplayName", new object[] {
                    _this,
                    lunUuid,
                    displayName}, this.UpdateScsiLunDisplayNameOperationCompleted, userState);
    }
    
    private void OnUpdateScsiLunDisplayNameOperationCompleted(object arg) {
        if ((this.UpdateScsiLunDisplayNameCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateScsiLunDisplayNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DetachScsiLun(ManagedObjectReference _this, string lunUuid) {
        this.Invoke("DetachScsiLun", new object[] {
                    _this,
                    lunUuid});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDetachScsiLun(ManagedObjectReference _this, string lunUuid, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("DetachScsiLun", new object[] {
                    _this,
                    lunUuid}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndDetachScsiLun(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void DetachScsiLunAsync(ManagedObjectReference _this, string lunUuid) {
        this.DetachScsiLunAsync(_this, lunUuid, null);
    }
    
    /// <remarks/>
    public void DetachScsiLunAsync(ManagedObjectReference _this, string lunUuid, object userState) {
        if ((this.DetachScsiLunOperationCompleted == null)) {
            this.DetachScsiLunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetachScsiLunOperationCompleted);
        }
        this.InvokeAsync("DetachScsiLun", new object[] {
                    _this,
                    lunUuid}, this.DetachScsiLunOperationCompleted, userState);
    }
    
    private void OnDetachScsiLunOperationCompleted(object arg) {
        if ((this.DetachScsiLunCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DetachScsiLunCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DeleteScsiLunState(ManagedObjectReference _this, string lunCanonicalName) {
        this.Invoke("DeleteScsiLunState", new object[] {
                    _this,
                    lunCanonicalName});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDeleteScsiLunState(ManagedObjectReference _this, string lunCanonicalName, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("DeleteScsiLunState", new object[] {
                    _this,
                    lunCanonicalName}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndDeleteScsiLunState(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void DeleteScsiLunStateAsync(ManagedObjectReference _this, string lunCanonicalName) {
        this.DeleteScsiLunStateAsync(_this, lunCanonicalName, null);
    }
    
    /// <remarks/>
    public void DeleteScsiLunStateAsync(ManagedObjectReference _this, string lunCanonicalName, object userState) {
        if ((this.DeleteScsiLunStateOperationCompleted == null)) {
            this.DeleteScsiLunStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteScsiLunStateOperationCompleted);
        }
        this.InvokeAsync("DeleteScsiLunState", new object[] {
                    _this,
                    lunCanonicalName}, this.DeleteScsiLunStateOperationCompleted, userState);
    }
    
    private void OnDeleteScsiLunStateOperationCompleted(object arg) {
        if ((this.DeleteScsiLunStateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DeleteScsiLunStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void AttachScsiLun(ManagedObjectReference _this, string lunUuid) {
        this.Invoke("AttachScsiLun", new object[] {
                    _this,
                    lunUuid});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginAttachScsiLun(ManagedObjectReference _this, string lunUuid, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("AttachScsiLun", new object[] {
                    _this,
                    lunUuid}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndAttachScsiLun(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void AttachScsiLunAsync(ManagedObjectReference _this, string lunUuid) {
        this.AttachScsiLunAsync(_this, lunUuid, null);
    }
    
    /// <remarks/>
    public void AttachScsiLunAsync(ManagedObjectReference _this, string lunUuid, object userState) {
        if ((this.AttachScsiLunOperationCompleted == null)) {
            this.AttachScsiLunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachScsiLunOperationCompleted);
        }
        this.InvokeAsync("AttachScsiLun", new object[] {
                    _this,
                    lunUuid}, this.AttachScsiLunOperationCompleted, userState);
    }
    
    private void OnAttachScsiLunOperationCompleted(object arg) {
        if ((this.AttachScsiLunCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.AttachScsiLunCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void RefreshStorageSystem(ManagedObjectReference _this) {
        this.Invoke("RefreshStorageSystem", new object[] {
                    _this});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginRefreshStorageSystem(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("RefreshStorageSystem", new object[] {
                    _this}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndRefreshStorageSystem(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void RefreshStorageSystemAsync(ManagedObjectReference _this) {
        this.RefreshStorageSystemAsync(_this, null);
    }
    
    /// <remarks/>
    public void RefreshStorageSystemAsync(ManagedObjectReference _this, object userState) {
        if ((this.RefreshStorageSystemOperationCompleted == null)) {
            this.RefreshStorageSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshStorageSystemOperationCompleted);
        }
        this.InvokeAsync("RefreshStorageSystem", new object[] {
                    _this}, this.RefreshStorageSystemOperationCompleted, userState);
    }
    
    private void OnRefreshStorageSystemOperationCompleted(object arg) {
        if ((this.RefreshStorageSystemCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.RefreshStorageSystemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DiscoverFcoeHbas(ManagedObjectReference _this, FcoeConfigFcoeSpecification fcoeSpec) {
        this.Invoke("DiscoverFcoeHbas", new object[] {
                    _this,
                    fcoeSpec});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDiscoverFcoeHbas(ManagedObjectReference _this, FcoeConfigFcoeSpecification fcoeSpec, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("DiscoverFcoeHbas", new object[] {
                    _this,
                    fcoeSpec}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndDiscoverFcoeHbas(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void DiscoverFcoeHbasAsync(ManagedObjectReference _this, FcoeConfigFcoeSpecification fcoeSpec) {
        this.DiscoverFcoeHbasAsync(_this, fcoeSpec, null);
    }
    
    /// <remarks/>
    public void DiscoverFcoeHbasAsync(ManagedObjectReference _this, FcoeConfigFcoeSpecification fcoeSpec, object userState) {
        if ((this.DiscoverFcoeHbasOperationCompleted == null)) {
            this.DiscoverFcoeHbasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscoverFcoeHbasOperationCompleted);
        }
        this.InvokeAsync("DiscoverFcoeHbas", new object[] {
                    _this,
                    fcoeSpec}, this.DiscoverFcoeHbasOperationCompleted, userState);
    }
    
    private void OnDiscoverFcoeHbasOperationCompleted(object arg) {
        if ((this.DiscoverFcoeHbasCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DiscoverFcoeHbasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void MarkForRemoval(ManagedObjectReference _this, string hbaName, bool remove) {
        this.Invoke("MarkForRemoval", new object[] {
                    _this,
                    hbaName,
                    remove});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginMarkForRemoval(ManagedObjectReference _this, string hbaName, bool remove, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("MarkForRemoval", new object[] {
                    _this,
                    hbaName,
                    remove}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndMarkForRemoval(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void MarkForRemovalAsync(ManagedObjectReference _this, string hbaName, bool remove) {
        this.MarkForRemovalAsync(_this, hbaName, remove, null);
    }
    
    /// <remarks/>
    public void MarkForRemovalAsync(ManagedObjectReference _this, string hbaName, bool remove, object userState) {
        if ((this.MarkForRemovalOperationCompleted == null)) {
            this.MarkForRemovalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkForRemovalOperationCompleted);
        }
        this.InvokeAsync("MarkForRemoval", new object[] {
                    _this,
                    hbaName,
                    remove}, this.MarkForRemovalOperationCompleted, userState);
    }
    
    private void OnMarkForRemovalOperationCompleted(object arg) {
        if ((this.MarkForRemovalCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.MarkForRemovalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public HostVffsVolume FormatVffs(ManagedObjectReference _this, HostVffsSpec createSpec) {
        object[] results = this.Invoke("FormatVffs", new object[] {
                    _this,
                    createSpec});
        return ((HostVffsVolume)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginFormatVffs(ManagedObjectReference _this, HostVffsSpec createSpec, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("FormatVffs", new object[] {
                    _this,
                    createSpec}, callback, asyncState);
    }
    
    /// <remarks/>
    public HostVffsVolume EndFormatVffs(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((HostVffsVolume)(results[0]));
    }
    
    /// <remarks/>
    public void FormatVffsAsync(ManagedObjectReference _this, HostVffsSpec createSpec) {
        this.FormatVffsAsync(_this, createSpec, null);
    }
    
    /// <remarks/>
    public void FormatVffsAsync(ManagedObjectReference _this, HostVffsSpec createSpec, object userState) {
        if ((this.FormatVffsOperationCompleted == null)) {
            this.FormatVffsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFormatVffsOperationCompleted);
        }
        this.InvokeAsync("FormatVffs", new object[] {
                    _this,
                    createSpec}, this.FormatVffsOperationCompleted, userState);
    }
    
    private void OnFormatVffsOperationCompleted(object arg) {
        if ((this.FormatVffsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FormatVffsCompleted(this, new FormatVffsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void ExtendVffs(ManagedObjectReference _this, string vffsPath, string devicePath, HostDiskPartitionSpec spec) {
        this.Invoke("ExtendVffs", new object[] {
                    _this,
                    vffsPath,
                    devicePath,
                    spec});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginExtendVffs(ManagedObjectReference _this, string vffsPath, string devicePath, HostDiskPartitionSpec spec, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ExtendVffs", new object[] {
                    _this,
                    vffsPath,
                    devicePath,
                    spec}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndExtendVffs(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void ExtendVffsAsync(ManagedObjectReference _this, string vffsPath, string devicePath, HostDiskPartitionSpec spec) {
        this.ExtendVffsAsync(_this, vffsPath, devicePath, spec, null);
    }
    
    /// <remarks/>
    public void ExtendVffsAsync(ManagedObjectReference _this, string vffsPath, string devicePath, HostDiskPartitionSpec spec, object userState) {
        if ((this.ExtendVffsOperationCompleted == null)) {
            this.ExtendVffsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendVffsOperationCompleted);
        }
        this.InvokeAsync("ExtendVffs", new object[] {
                    _this,
                    vffsPath,
                    devicePath,
                    spec}, this.ExtendVffsOperationCompleted, userState);
    }
    
    private void OnExtendVffsOperationCompleted(object arg) {
        if ((this.ExtendVffsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ExtendVffsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DestroyVffs(ManagedObjectReference _this, string vffsPath) {
        this.Invoke("DestroyVffs", new object[] {
                    _this,
                    vffsPath});
    }

    /// <remarks/>
    public System.IAsyncResult BeginDestroyVffs(ManagedObjectReference _this, string vffsPath, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("DestroyVffs", new object[] {
                    _this,
                    vffsPath}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndDestroyVffs(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void DestroyVffsAsync(ManagedObjectReference _this, string vffsPath) {
        this.DestroyVffsAsync(_this, vffsPath, null);
    }
    
    /// <remarks/>
    public void DestroyVffsAsync(ManagedObjectReference _this, string vffsPath, object userState) {
        if ((this.DestroyVffsOperationCompleted == null)) {
            this.DestroyVffsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyVffsOperationCompleted);
        }
        this.InvokeAsync("DestroyVffs", new object[] {
                    _this,
                    vffsPath}, this.DestroyVffsOperationCompleted, userState);
    }
    
    private void OnDestroyVffsOperationCompleted(object arg) {
        if ((this.DestroyVffsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DestroyVffsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void MountVffsVolume(ManagedObjectReference _this, string vffsUuid) {
        this.Invoke("MountVffsVolume", new object[] {
                    _this,
                    vffsUuid});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginMountVffsVolume(ManagedObjectReference _this, string vffsUuid, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("MountVffsVolume", new object[] {
                    _this,
                    vffsUuid}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndMountVffsVolume(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void MountVffsVolumeAsync(ManagedObjectReference _this, string vffsUuid) {
        this.MountVffsVolumeAsync(_this, vffsUuid, null);
    }
    
    /// <remarks/>
    public void MountVffsVolumeAsync(ManagedObjectReference _this, string vffsUuid, object userState) {
        if ((this.MountVffsVolumeOperationCompleted == null)) {
            this.MountVffsVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMountVffsVolumeOperationCompleted);
        }
        this.InvokeAsync("MountVffsVolume", new object[] {
                    _this,
                    vffsUuid}, this.MountVffsVolumeOperationCompleted, userState);
    }
    
    private void OnMountVffsVolumeOperationCompleted(object arg) {
        if ((this.MountVffsVolumeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.MountVffsVolumeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void UnmountVffsVolume(ManagedObjectReference _this, string vffsUuid) {
        this.Invoke("UnmountVffsVolume", new object[] {
                    _this,
                    vffsUuid});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginUnmountVffsVolume(ManagedObjectReference _this, string vffsUuid, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("UnmountVffsVolume", new object[] {
                    _this,
                    vffsUuid}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndUnmountVffsVolume(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void UnmountVffsVolumeAsync(ManagedObjectReference _this, string vffsUuid) {
        this.UnmountVffsVolumeAsync(_this, vffsUuid, null);
    }
    
    /// <remarks/>
    public void UnmountVffsVolumeAsync(ManagedObjectReference _this, string vffsUuid, object userState) {
        if ((this.UnmountVffsVolumeOperationCompleted == null)) {
            this.UnmountVffsVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnmountVffsVolumeOperationCompleted);
        }
        this.InvokeAsync("UnmountVffsVolume", new object[] {
                    _this,
                    vffsUuid}, this.UnmountVffsVolumeOperationCompleted, userState);
    }
    
    private void OnUnmountVffsVolumeOperationCompleted(object arg) {
        if ((this.UnmountVffsVolumeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UnmountVffsVolumeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DeleteVffsVolumeState(ManagedObjectReference _this, string vffsUuid) {
        this.Invoke("DeleteVffsVolumeState", new object[] {
                    _this,
                    vffsUuid});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDeleteVffsVolumeState(ManagedObjectReference _this, string vffsUuid, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("DeleteVffsVolumeState", new object[] {
                    _this,
                    vffsUuid}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndDeleteVffsVolumeState(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void DeleteVffsVolumeStateAsync(ManagedObjectReference _this, string vffsUuid) {
        this.DeleteVffsVolumeStateAsync(_this, vffsUuid, null);
    }
    
    /// <remarks/>
    public void DeleteVffsVolumeStateAsync(ManagedObjectReference _this, string vffsUuid, object userState) {
        if ((this.DeleteVffsVolumeStateOperationCompleted == null)) {
            this.DeleteVffsVolumeStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVffsVolumeStateOperationCompleted);
        }
        this.InvokeAsync("DeleteVffsVolumeState", new object[] {
                    _this,
                    vffsUuid}, this.DeleteVffsVolumeStateOperationCompleted, userState);
    }
    
    private void OnDeleteVffsVolumeStateOperationCompleted(object arg) {
        if ((this.DeleteVffsVolumeStateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DeleteVffsVolumeStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void RescanVffs(ManagedObjectReference _this) {
        this.Invoke("RescanVffs", new object[] {
                    _this});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginRescanVffs(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("RescanVffs", new object[] {
                    _this}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndRescanVffs(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void RescanVffsAsync(ManagedObjectReference _this) {
        this.RescanVffsAsync(_this, null);
    }
    
    /// <remarks/>
    public void RescanVffsAsync(ManagedObjectReference _this, object userState) {
        if ((this.RescanVffsOperationCompleted == null)) {
            this.RescanVffsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRescanVffsOperationCompleted);
        }
        this.InvokeAsync("RescanVffs", new object[] {
                    _this}, this.RescanVffsOperationCompleted, userState);
    }
    
    private void OnRescanVffsOperationCompleted(object arg) {
        if ((this.RescanVffsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.RescanVffsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public HostScsiDisk[] QueryAvailableSsds(ManagedObjectReference _this, string vffsPath) {
        object[] results = this.Invoke("QueryAvailableSsds", new object[] {
                    _this,
                    vffsPath});
        return ((HostScsiDisk[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginQueryAvailableSsds(ManagedObjectReference _this, string vffsPath, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("QueryAvailableSsds", new object[] {
                    _this,
                    vffsPath}, callback, asyncState);
    }
    
    /// <remarks/>
    public HostScsiDisk[] EndQueryAvailableSsds(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((HostScsiDisk[])(results[0]));
    }
    
    /// <remarks/>
    public void QueryAvailableSsdsAsync(ManagedObjectReference _this, string vffsPath) {
        this.QueryAvailableSsdsAsync(_this, vffsPath, null);
    }
    
    /// <remarks/>
    public void QueryAvailableSsdsAsync(ManagedObjectReference _this, string vffsPath, object userState) {
        if ((this.QueryAvailableSsdsOperationCompleted == null)) {
            this.QueryAvailableSsdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAvailableSsdsOperationCompleted);
        }
        this.InvokeAsync("QueryAvailableSsds", new object[] {
                    _this,
                    vffsPath}, this.QueryAvailableSsdsOperationCompleted, userState);
    }
}
}
