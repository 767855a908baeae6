namespace Vim25Api {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private void OnQueryAvailableSsdsOperationCompleted(object arg) {
            if ((this.QueryAvailableSsdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryAvailableSsdsCompleted(this, new QueryAvailableSsdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureVFlashResourceEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("devicePath")] string[] devicePath) {
            object[] results = this.Invoke("ConfigureVFlashResourceEx_Task", new object[] {
                        _this,
                        devicePath});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginConfigureVFlashResourceEx_Task(ManagedObjectReference _this, string[] devicePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureVFlashResourceEx_Task", new object[] {
                        _this,
                        devicePath}, callback, asyncState);
        }

        public ManagedObjectReference EndConfigureVFlashResourceEx_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void ConfigureVFlashResourceEx_TaskAsync(ManagedObjectReference _this, string[] devicePath) {
            this.ConfigureVFlashResourceEx_TaskAsync(_this, devicePath, null);
        }

        public void ConfigureVFlashResourceEx_TaskAsync(ManagedObjectReference _this, string[] devicePath, object userState) {
            if ((this.ConfigureVFlashResourceEx_TaskOperationCompleted == null)) {
                this.ConfigureVFlashResourceEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureVFlashResourceEx_TaskOperationCompleted);
            }
            this.InvokeAsync("ConfigureVFlashResourceEx_Task", new object[] {
                        _this,
                        devicePath}, this.ConfigureVFlashResourceEx_TaskOperationCompleted, userState);
        }

        private void OnConfigureVFlashResourceEx_TaskOperationCompleted(object arg) {
            if ((this.ConfigureVFlashResourceEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfigureVFlashResourceEx_TaskCompleted(this, new ConfigureVFlashResourceEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostConfigureVFlashResource(ManagedObjectReference _this, HostVFlashManagerVFlashResourceConfigSpec spec) {
            this.Invoke("HostConfigureVFlashResource", new object[] {
                        _this,
                        spec});
        }

        public System.IAsyncResult BeginHostConfigureVFlashResource(ManagedObjectReference _this, HostVFlashManagerVFlashResourceConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HostConfigureVFlashResource", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }

        public void EndHostConfigureVFlashResource(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void HostConfigureVFlashResourceAsync(ManagedObjectReference _this, HostVFlashManagerVFlashResourceConfigSpec spec) {
            this.HostConfigureVFlashResourceAsync(_this, spec, null);
        }

        

        public void HostConfigureVFlashResourceAsync(ManagedObjectReference _this, HostVFlashManagerVFlashResourceConfigSpec spec, object userState) {
            if ((this.HostConfigureVFlashResourceOperationCompleted == null)) {
                this.HostConfigureVFlashResourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostConfigureVFlashResourceOperationCompleted);
            }
            this.InvokeAsync("HostConfigureVFlashResource", new object[] {
                        _this,
                        spec}, this.HostConfigureVFlashResourceOperationCompleted, userState);
        }

        private void OnHostConfigureVFlashResourceOperationCompleted(object arg) {
            if ((this.HostConfigureVFlashResourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HostConfigureVFlashResourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostRemoveVFlashResource(ManagedObjectReference _this) {
            this.Invoke("HostRemoveVFlashResource", new object[] {
                        _this});
        }

        public System.IAsyncResult BeginHostRemoveVFlashResource(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HostRemoveVFlashResource", new object[] {
                        _this}, callback, asyncState);
        }

        public void EndHostRemoveVFlashResource(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }


        public void HostRemoveVFlashResourceAsync(ManagedObjectReference _this) {
            this.HostRemoveVFlashResourceAsync(_this, null);
        }

        public void HostRemoveVFlashResourceAsync(ManagedObjectReference _this, object userState) {
            if ((this.HostRemoveVFlashResourceOperationCompleted == null)) {
                this.HostRemoveVFlashResourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostRemoveVFlashResourceOperationCompleted);
            }
            this.InvokeAsync("HostRemoveVFlashResource", new object[] {
                        _this}, this.HostRemoveVFlashResourceOperationCompleted, userState);
        }

        private void OnHostRemoveVFlashResourceOperationCompleted(object arg) {
            if ((this.HostRemoveVFlashResourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HostRemoveVFlashResourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HostConfigVFlashCache(ManagedObjectReference _this, HostVFlashManagerVFlashCacheConfigSpec spec) {
            this.Invoke("HostConfigVFlashCache", new object[] {
                        _this,
                        spec});
        }

        public System.IAsyncResult BeginHostConfigVFlashCache(ManagedObjectReference _this, HostVFlashManagerVFlashCacheConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HostConfigVFlashCache", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }


        public void EndHostConfigVFlashCache(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void HostConfigVFlashCacheAsync(ManagedObjectReference _this, HostVFlashManagerVFlashCacheConfigSpec spec) {
            this.HostConfigVFlashCacheAsync(_this, spec, null);
        }

        public void HostConfigVFlashCacheAsync(ManagedObjectReference _this, HostVFlashManagerVFlashCacheConfigSpec spec, object userState) {
            if ((this.HostConfigVFlashCacheOperationCompleted == null)) {
                this.HostConfigVFlashCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostConfigVFlashCacheOperationCompleted);
            }
            this.InvokeAsync("HostConfigVFlashCache", new object[] {
                        _this,
                        spec}, this.HostConfigVFlashCacheOperationCompleted, userState);
        }

        private void OnHostConfigVFlashCacheOperationCompleted(object arg) {
            if ((this.HostConfigVFlashCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HostConfigVFlashCacheCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualDiskVFlashCacheConfigInfo HostGetVFlashModuleDefaultConfig(ManagedObjectReference _this, string vFlashModule) {
            object[] results = this.Invoke("HostGetVFlashModuleDefaultConfig", new object[] {
                        _this,
                        vFlashModule});
            return ((VirtualDiskVFlashCacheConfigInfo)(results[0]));
        }

        public System.IAsyncResult BeginHostGetVFlashModuleDefaultConfig(ManagedObjectReference _this, string vFlashModule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HostGetVFlashModuleDefaultConfig", new object[] {
                        _this,
                        vFlashModule}, callback, asyncState);
        }
        
        public VirtualDiskVFlashCacheConfigInfo EndHostGetVFlashModuleDefaultConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualDiskVFlashCacheConfigInfo)(results[0]));
        }

        public void HostGetVFlashModuleDefaultConfigAsync(ManagedObjectReference _this, string vFlashModule) {
            this.HostGetVFlashModuleDefaultConfigAsync(_this, vFlashModule, null);
        }

        public void HostGetVFlashModuleDefaultConfigAsync(ManagedObjectReference _this, string vFlashModule, object userState) {
            if ((this.HostGetVFlashModuleDefaultConfigOperationCompleted == null)) {
                this.HostGetVFlashModuleDefaultConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostGetVFlashModuleDefaultConfigOperationCompleted);
            }
            this.InvokeAsync("HostGetVFlashModuleDefaultConfig", new object[] {
                        _this,
                        vFlashModule}, this.HostGetVFlashModuleDefaultConfigOperationCompleted, userState);
        }

        private void OnHostGetVFlashModuleDefaultConfigOperationCompleted(object arg) {
            if ((this.HostGetVFlashModuleDefaultConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HostGetVFlashModuleDefaultConfigCompleted(this, new HostGetVFlashModuleDefaultConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIpConfig(ManagedObjectReference _this, HostIpConfig ipConfig) {
            this.Invoke("UpdateIpConfig", new object[] {
                        _this,
                        ipConfig});
        }

        public System.IAsyncResult BeginUpdateIpConfig(ManagedObjectReference _this, HostIpConfig ipConfig, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateIpConfig", new object[] {
                        _this,
                        ipConfig}, callback, asyncState);
        }
        
        public void EndUpdateIpConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void UpdateIpConfigAsync(ManagedObjectReference _this, HostIpConfig ipConfig) {
            this.UpdateIpConfigAsync(_this, ipConfig, null);
        }

        public void UpdateIpConfigAsync(ManagedObjectReference _this, HostIpConfig ipConfig, object userState) {
            if ((this.UpdateIpConfigOperationCompleted == null)) {
                this.UpdateIpConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIpConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateIpConfig", new object[] {
                        _this,
                        ipConfig}, this.UpdateIpConfigOperationCompleted, userState);
        }

        private void OnUpdateIpConfigOperationCompleted(object arg) {
            if ((this.UpdateIpConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIpConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SelectVnic(ManagedObjectReference _this, string device) {
            this.Invoke("SelectVnic", new object[] {
                        _this,
                        device});
        }

        public System.IAsyncResult BeginSelectVnic(ManagedObjectReference _this, string device, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectVnic", new object[] {
                        _this,
                        device}, callback, asyncState);
        }
        
        public void EndSelectVnic(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void SelectVnicAsync(ManagedObjectReference _this, string device) {
            this.SelectVnicAsync(_this, device, null);
        }

        public void SelectVnicAsync(ManagedObjectReference _this, string device, object userState) {
            if ((this.SelectVnicOperationCompleted == null)) {
                this.SelectVnicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectVnicOperationCompleted);
            }
            this.InvokeAsync("SelectVnic", new object[] {
                        _this,
                        device}, this.SelectVnicOperationCompleted, userState);
        }

        private void OnSelectVnicOperationCompleted(object arg) {
            if ((this.SelectVnicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectVnicCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeselectVnic(ManagedObjectReference _this) {
            this.Invoke("DeselectVnic", new object[] {
                        _this});
        }

        public System.IAsyncResult BeginDeselectVnic(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeselectVnic", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndDeselectVnic(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

public void DeselectVnicAsync(ManagedObjectReference _this) {
            this.DeselectVnicAsync(_this, null);
        }

        public void DeselectVnicAsync(ManagedObjectReference _this, object userState) {
            if ((this.DeselectVnicOperationCompleted == null)) {
                this.DeselectVnicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeselectVnicOperationCompleted);
            }
            this.InvokeAsync("DeselectVnic", new object[] {
                        _this}, this.DeselectVnicOperationCompleted, userState);
        }

        private void OnDeselectVnicOperationCompleted(object arg) {
            if ((this.DeselectVnicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeselectVnicCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualNicManagerNetConfig QueryNetConfig(ManagedObjectReference _this, string nicType) {
            object[] results = this.Invoke("QueryNetConfig", new object[] {
                        _this,
                        nicType});
            return ((VirtualNicManagerNetConfig)(results[0]));
        }

        public System.IAsyncResult BeginQueryNetConfig(ManagedObjectReference _this, string nicType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryNetConfig", new object[] {
                        _this,
                        nicType}, callback, asyncState);
        }
        
        public VirtualNicManagerNetConfig EndQueryNetConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualNicManagerNetConfig)(results[0]));
        }

        public void QueryNetConfigAsync(ManagedObjectReference _this, string nicType) {
            this.QueryNetConfigAsync(_this, nicType, null);
        }

        public void QueryNetConfigAsync(ManagedObjectReference _this, string nicType, object userState) {
            if ((this.QueryNetConfigOperationCompleted == null)) {
                this.QueryNetConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryNetConfigOperationCompleted);
            }
            this.InvokeAsync("QueryNetConfig", new object[] {
                        _this,
                        nicType}, this.QueryNetConfigOperationCompleted, userState);
        }

        private void OnQueryNetConfigOperationCompleted(object arg) {
            if ((this.QueryNetConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryNetConfigCompleted(this, new QueryNetConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SelectVnicForNicType(ManagedObjectReference _this, string nicType, string device) {
            this.Invoke("SelectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device});
        }
        
        public System.IAsyncResult BeginSelectVnicForNicType(ManagedObjectReference _this, string nicType, string device, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device}, callback, asyncState);
        }
        
        public void EndSelectVnicForNicType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void SelectVnicForNicTypeAsync(ManagedObjectReference _this, string nicType, string device) {
            this.SelectVnicForNicTypeAsync(_this, nicType, device, null);
        }

        public void SelectVnicForNicTypeAsync(ManagedObjectReference _this, string nicType, string device, object userState) {
            if ((this.SelectVnicForNicTypeOperationCompleted == null)) {
                this.SelectVnicForNicTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectVnicForNicTypeOperationCompleted);
            }
            this.InvokeAsync("SelectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device}, this.SelectVnicForNicTypeOperationCompleted, userState);
        }

        private void OnSelectVnicForNicTypeOperationCompleted(object arg) {
            if ((this.SelectVnicForNicTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectVnicForNicTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeselectVnicForNicType(ManagedObjectReference _this, string nicType, string device) {
            this.Invoke("DeselectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device});
        }

        public System.IAsyncResult BeginDeselectVnicForNicType(ManagedObjectReference _this, string nicType, string device, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeselectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device}, callback, asyncState);
        }
        
        public void EndDeselectVnicForNicType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DeselectVnicForNicTypeAsync(ManagedObjectReference _this, string nicType, string device) {
            this.DeselectVnicForNicTypeAsync(_this, nicType, device, null);
        }

        public void DeselectVnicForNicTypeAsync(ManagedObjectReference _this, string nicType, string device, object userState) {
            if ((this.DeselectVnicForNicTypeOperationCompleted == null)) {
                this.DeselectVnicForNicTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeselectVnicForNicTypeOperationCompleted);
            }
            this.InvokeAsync("DeselectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device}, this.DeselectVnicForNicTypeOperationCompleted, userState);
        }

        private void OnDeselectVnicForNicTypeOperationCompleted(object arg) {
            if ((this.DeselectVnicForNicTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeselectVnicForNicTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QueryCmmds(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("queries")] HostVsanInternalSystemCmmdsQuery[] queries) {
            object[] results = this.Invoke("QueryCmmds", new object[] {
                        _this,
                        queries});
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginQueryCmmds(ManagedObjectReference _this, HostVsanInternalSystemCmmdsQuery[] queries, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryCmmds", new object[] {
                        _this,
                        queries}, callback, asyncState);
        }
        
        public string EndQueryCmmds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void QueryCmmdsAsync(ManagedObjectReference _this, HostVsanInternalSystemCmmdsQuery[] queries) {
            this.QueryCmmdsAsync(_this, queries, null);
        }

        public void QueryCmmdsAsync(ManagedObjectReference _this, HostVsanInternalSystemCmmdsQuery[] queries, object userState) {
            if ((this.QueryCmmdsOperationCompleted == null)) {
                this.QueryCmmdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryCmmdsOperationCompleted);
            }
            this.InvokeAsync("QueryCmmds", new object[] {
                        _this,
                        queries}, this.QueryCmmdsOperationCompleted, userState);
        }

        private void OnQueryCmmdsOperationCompleted(object arg) {
            if ((this.QueryCmmdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryCmmdsCompleted(this, new QueryCmmdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QueryPhysicalVsanDisks(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("props")] string[] props) {
            object[] results = this.Invoke("QueryPhysicalVsanDisks", new object[] {
                        _this,
                        props});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryPhysicalVsanDisks(ManagedObjectReference _this, string[] props, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryPhysicalVsanDisks", new object[] {
                        _this,
                        props}, callback, asyncState);
        }

        public string EndQueryPhysicalVsanDisks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void QueryPhysicalVsanDisksAsync(ManagedObjectReference _this, string[] props) {
            this.QueryPhysicalVsanDisksAsync(_this, props, null);
        }

        public void QueryPhysicalVsanDisksAsync(ManagedObjectReference _this, string[] props, object userState) {
            if ((this.QueryPhysicalVsanDisksOperationCompleted == null)) {
                this.QueryPhysicalVsanDisksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPhysicalVsanDisksOperationCompleted);
            }
            this.InvokeAsync("QueryPhysicalVsanDisks", new object[] {
                        _this,
                        props}, this.QueryPhysicalVsanDisksOperationCompleted, userState);
        }

        private void OnQueryPhysicalVsanDisksOperationCompleted(object arg) {
            if ((this.QueryPhysicalVsanDisksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryPhysicalVsanDisksCompleted(this, new QueryPhysicalVsanDisksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QueryVsanObjects(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids) {
            object[] results = this.Invoke("QueryVsanObjects", new object[] {
                        _this,
                        uuids});
            return ((string)(results[0]));
        }
    }
}
