namespace Vim25Api {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        public void EndRefreshRecommendation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshRecommendationAsync(ManagedObjectReference _this) {
            this.RefreshRecommendationAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshRecommendationAsync(ManagedObjectReference _this, object userState) {
            if ((this.RefreshRecommendationOperationCompleted == null)) {
                this.RefreshRecommendationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshRecommendationOperationCompleted);
            }
            this.InvokeAsync("RefreshRecommendation", new object[] {
                        _this}, this.RefreshRecommendationOperationCompleted, userState);
        }
        
        private void OnRefreshRecommendationOperationCompleted(object arg) {
            if ((this.RefreshRecommendationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshRecommendationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterDasAdvancedRuntimeInfo RetrieveDasAdvancedRuntimeInfo(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveDasAdvancedRuntimeInfo", new object[] {
                        _this});
            return ((ClusterDasAdvancedRuntimeInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveDasAdvancedRuntimeInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveDasAdvancedRuntimeInfo", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterDasAdvancedRuntimeInfo EndRetrieveDasAdvancedRuntimeInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterDasAdvancedRuntimeInfo)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveDasAdvancedRuntimeInfoAsync(ManagedObjectReference _this) {
            this.RetrieveDasAdvancedRuntimeInfoAsync(_this, null);
        }
        
        /// <remarks/>
        public void RetrieveDasAdvancedRuntimeInfoAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveDasAdvancedRuntimeInfoOperationCompleted == null)) {
                this.RetrieveDasAdvancedRuntimeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDasAdvancedRuntimeInfoOperationCompleted);
            }
            this.InvokeAsync("RetrieveDasAdvancedRuntimeInfo", new object[] {
                        _this}, this.RetrieveDasAdvancedRuntimeInfoOperationCompleted, userState);
        }
        
        private void OnRetrieveDasAdvancedRuntimeInfoOperationCompleted(object arg) {
            if ((this.RetrieveDasAdvancedRuntimeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveDasAdvancedRuntimeInfoCompleted(this, new RetrieveDasAdvancedRuntimeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterEnterMaintenanceResult ClusterEnterMaintenanceMode(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host, [System.Xml.Serialization.XmlElementAttribute("option")] OptionValue[] option) {
            object[] results = this.Invoke("ClusterEnterMaintenanceMode", new object[] {
                        _this,
                        host,
                        option});
            return ((ClusterEnterMaintenanceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClusterEnterMaintenanceMode(ManagedObjectReference _this, ManagedObjectReference[] host, OptionValue[] option, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClusterEnterMaintenanceMode", new object[] {
                        _this,
                        host,
                        option}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterEnterMaintenanceResult EndClusterEnterMaintenanceMode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterEnterMaintenanceResult)(results[0]));
        }
        
        /// <remarks/>
        public void ClusterEnterMaintenanceModeAsync(ManagedObjectReference _this, ManagedObjectReference[] host, OptionValue[] option) {
            this.ClusterEnterMaintenanceModeAsync(_this, host, option, null);
        }
        
        /// <remarks/>
        public void ClusterEnterMaintenanceModeAsync(ManagedObjectReference _this, ManagedObjectReference[] host, OptionValue[] option, object userState) {
            if ((this.ClusterEnterMaintenanceModeOperationCompleted == null)) {
                this.ClusterEnterMaintenanceModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClusterEnterMaintenanceModeOperationCompleted);
            }
            this.InvokeAsync("ClusterEnterMaintenanceMode", new object[] {
                        _this,
                        host,
                        option}, this.ClusterEnterMaintenanceModeOperationCompleted, userState);
        }
        
        private void OnClusterEnterMaintenanceModeOperationCompleted(object arg) {
            if ((this.ClusterEnterMaintenanceModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClusterEnterMaintenanceModeCompleted(this, new ClusterEnterMaintenanceModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureComputeResource_Task(ManagedObjectReference _this, ComputeResourceConfigSpec spec, bool modify) {
            object[] results = this.Invoke("ReconfigureComputeResource_Task", new object[] {
                        _this,
                        spec,
                        modify});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigureComputeResource_Task(ManagedObjectReference _this, ComputeResourceConfigSpec spec, bool modify, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureComputeResource_Task", new object[] {
                        _this,
                        spec,
                        modify}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndReconfigureComputeResource_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ReconfigureComputeResource_TaskAsync(ManagedObjectReference _this, ComputeResourceConfigSpec spec, bool modify) {
            this.ReconfigureComputeResource_TaskAsync(_this, spec, modify, null);
        }
        
        /// <remarks/>
        public void ReconfigureComputeResource_TaskAsync(ManagedObjectReference _this, ComputeResourceConfigSpec spec, bool modify, object userState) {
            if ((this.ReconfigureComputeResource_TaskOperationCompleted == null)) {
                this.ReconfigureComputeResource_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureComputeResource_TaskOperationCompleted);
            }
            this.InvokeAsync("ReconfigureComputeResource_Task", new object[] {
                        _this,
                        spec,
                        modify}, this.ReconfigureComputeResource_TaskOperationCompleted, userState);
        }
        
        private void OnReconfigureComputeResource_TaskOperationCompleted(object arg) {
            if ((this.ReconfigureComputeResource_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReconfigureComputeResource_TaskCompleted(this, new ReconfigureComputeResource_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CustomFieldDef AddCustomFieldDef(ManagedObjectReference _this, string name, string moType, PrivilegePolicyDef fieldDefPolicy, PrivilegePolicyDef fieldPolicy) {
            object[] results = this.Invoke("AddCustomFieldDef", new object[] {
                        _this,
                        name,
                        moType,
                        fieldDefPolicy,
                        fieldPolicy});
            return ((CustomFieldDef)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCustomFieldDef(ManagedObjectReference _this, string name, string moType, PrivilegePolicyDef fieldDefPolicy, PrivilegePolicyDef fieldPolicy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCustomFieldDef", new object[] {
                        _this,
                        name,
                        moType,
                        fieldDefPolicy,
                        fieldPolicy}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomFieldDef EndAddCustomFieldDef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomFieldDef)(results[0]));
        }
        
        /// <remarks/>
        public void AddCustomFieldDefAsync(ManagedObjectReference _this, string name, string moType, PrivilegePolicyDef fieldDefPolicy, PrivilegePolicyDef fieldPolicy) {
            this.AddCustomFieldDefAsync(_this, name, moType, fieldDefPolicy, fieldPolicy, null);
        }
        
        /// <remarks/>
        public void AddCustomFieldDefAsync(ManagedObjectReference _this, string name, string moType, PrivilegePolicyDef fieldDefPolicy, PrivilegePolicyDef fieldPolicy, object userState) {
            if ((this.AddCustomFieldDefOperationCompleted == null)) {
                this.AddCustomFieldDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCustomFieldDefOperationCompleted);
            }
            this.InvokeAsync("AddCustomFieldDef", new object[] {
                        _this,
                        name,
                        moType,
                        fieldDefPolicy,
                        fieldPolicy}, this.AddCustomFieldDefOperationCompleted, userState);
        }
        
        private void OnAddCustomFieldDefOperationCompleted(object arg) {
            if ((this.AddCustomFieldDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCustomFieldDefCompleted(this, new AddCustomFieldDefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveCustomFieldDef(ManagedObjectReference _this, int key) {
            this.Invoke("RemoveCustomFieldDef", new object[] {
                        _this,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveCustomFieldDef(ManagedObjectReference _this, int key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveCustomFieldDef", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveCustomFieldDef(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveCustomFieldDefAsync(ManagedObjectReference _this, int key) {
            this.RemoveCustomFieldDefAsync(_this, key, null);
        }
        
        /// <remarks/>
        public void RemoveCustomFieldDefAsync(ManagedObjectReference _this, int key, object userState) {
            if ((this.RemoveCustomFieldDefOperationCompleted == null)) {
                this.RemoveCustomFieldDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveCustomFieldDefOperationCompleted);
            }
            this.InvokeAsync("RemoveCustomFieldDef", new object[] {
                        _this,
                        key}, this.RemoveCustomFieldDefOperationCompleted, userState);
        }
        
        private void OnRemoveCustomFieldDefOperationCompleted(object arg) {
            if ((this.RemoveCustomFieldDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveCustomFieldDefCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameCustomFieldDef(ManagedObjectReference _this, int key, string name) {
            this.Invoke("RenameCustomFieldDef", new object[] {
                        _this,
                        key,
                        name});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRenameCustomFieldDef(ManagedObjectReference _this, int key, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenameCustomFieldDef", new object[] {
                        _this,
                        key,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRenameCustomFieldDef(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RenameCustomFieldDefAsync(ManagedObjectReference _this, int key, string name) {
            this.RenameCustomFieldDefAsync(_this, key, name, null);
        }
        
        /// <remarks/>
        public void RenameCustomFieldDefAsync(ManagedObjectReference _this, int key, string name, object userState) {
            if ((this.RenameCustomFieldDefOperationCompleted == null)) {
                this.RenameCustomFieldDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameCustomFieldDefOperationCompleted);
            }
            this.InvokeAsync("RenameCustomFieldDef", new object[] {
                        _this,
                        key,
                        name}, this.RenameCustomFieldDefOperationCompleted, userState);
        }
        
        private void OnRenameCustomFieldDefOperationCompleted(object arg) {
            if ((this.RenameCustomFieldDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RenameCustomFieldDefCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetField(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value) {
            this.Invoke("SetField", new object[] {
                        _this,
                        entity,
                        key,
                        value});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetField(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetField", new object[] {
                        _this,
                        entity,
                        key,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetFieldAsync(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value) {
            this.SetFieldAsync(_this, entity, key, value, null);
        }
        
        /// <remarks/>
        public void SetFieldAsync(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value, object userState) {
            if ((this.SetFieldOperationCompleted == null)) {
                this.SetFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetFieldOperationCompleted);
            }
            this.InvokeAsync("SetField", new object[] {
                        _this,
                        entity,
                        key,
                        value}, this.SetFieldOperationCompleted, userState);
        }
        
        private void OnSetFieldOperationCompleted(object arg) {
            if ((this.SetFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool DoesCustomizationSpecExist(ManagedObjectReference _this, string name) {
            object[] results = this.Invoke("DoesCustomizationSpecExist", new object[] {
                        _this,
                        name});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoesCustomizationSpecExist(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoesCustomizationSpecExist", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDoesCustomizationSpecExist(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DoesCustomizationSpecExistAsync(ManagedObjectReference _this, string name) {
            this.DoesCustomizationSpecExistAsync(_this, name, null);
        }
        
        /// <remarks/>
        public void DoesCustomizationSpecExistAsync(ManagedObjectReference _this, string name, object userState) {
            if ((this.DoesCustomizationSpecExistOperationCompleted == null)) {
                this.DoesCustomizationSpecExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoesCustomizationSpecExistOperationCompleted);
            }
            this.InvokeAsync("DoesCustomizationSpecExist", new object[] {
                        _this,
                        name}, this.DoesCustomizationSpecExistOperationCompleted, userState);
        }
        
        private void OnDoesCustomizationSpecExistOperationCompleted(object arg) {
            if ((this.DoesCustomizationSpecExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoesCustomizationSpecExistCompleted(this, new DoesCustomizationSpecExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CustomizationSpecItem GetCustomizationSpec(ManagedObjectReference _this, string name) {
            object[] results = this.Invoke("GetCustomizationSpec", new object[] {
                        _this,
                        name});
            return ((CustomizationSpecItem)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCustomizationSpec(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomizationSpec", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomizationSpecItem EndGetCustomizationSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomizationSpecItem)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomizationSpecAsync(ManagedObjectReference _this, string name) {
            this.GetCustomizationSpecAsync(_this, name, null);
        }
        
        /// <remarks/>
        public void GetCustomizationSpecAsync(ManagedObjectReference _this, string name, object userState) {
            if ((this.GetCustomizationSpecOperationCompleted == null)) {
                this.GetCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomizationSpecOperationCompleted);
            }
            this.InvokeAsync("GetCustomizationSpec", new object[] {
                        _this,
                        name}, this.GetCustomizationSpecOperationCompleted, userState);
        }
        
        private void OnGetCustomizationSpecOperationCompleted(object arg) {
            if ((this.GetCustomizationSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomizationSpecCompleted(this, new GetCustomizationSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item) {
            this.Invoke("CreateCustomizationSpec", new object[] {
                        _this,
                        item});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateCustomizationSpec", new object[] {
                        _this,
                        item}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCreateCustomizationSpec(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CreateCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item) {
            this.CreateCustomizationSpecAsync(_this, item, null);
        }
        
        /// <remarks/>
        public void CreateCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item, object userState) {
            if ((this.CreateCustomizationSpecOperationCompleted == null)) {
                this.CreateCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCustomizationSpecOperationCompleted);
            }
            this.InvokeAsync("CreateCustomizationSpec", new object[] {
                        _this,
                        item}, this.CreateCustomizationSpecOperationCompleted, userState);
        }
        
        private void OnCreateCustomizationSpecOperationCompleted(object arg) {
            if ((this.CreateCustomizationSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OverwriteCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item) {
            this.Invoke("OverwriteCustomizationSpec", new object[] {
                        _this,
                        item});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOverwriteCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OverwriteCustomizationSpec", new object[] {
                        _this,
                        item}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndOverwriteCustomizationSpec(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void OverwriteCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item) {
            this.OverwriteCustomizationSpecAsync(_this, item, null);
        }
        
        /// <remarks/>
        public void OverwriteCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item, object userState) {
            if ((this.OverwriteCustomizationSpecOperationCompleted == null)) {
                this.OverwriteCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOverwriteCustomizationSpecOperationCompleted);
            }
            this.InvokeAsync("OverwriteCustomizationSpec", new object[] {
                        _this,
                        item}, this.OverwriteCustomizationSpecOperationCompleted, userState);
        }
        
        private void OnOverwriteCustomizationSpecOperationCompleted(object arg) {
            if ((this.OverwriteCustomizationSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OverwriteCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomizationSpec(ManagedObjectReference _this, string name) {
            this.Invoke("DeleteCustomizationSpec", new object[] {
                        _this,
                        name});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCustomizationSpec(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCustomizationSpec", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteCustomizationSpec(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteCustomizationSpecAsync(ManagedObjectReference _this, string name) {
            this.DeleteCustomizationSpecAsync(_this, name, null);
        }
        
        /// <remarks/>
        public void DeleteCustomizationSpecAsync(ManagedObjectReference _this, string name, object userState) {
            if ((this.DeleteCustomizationSpecOperationCompleted == null)) {
                this.DeleteCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomizationSpecOperationCompleted);
            }
            this.InvokeAsync("DeleteCustomizationSpec", new object[] {
                        _this,
                        name}, this.DeleteCustomizationSpecOperationCompleted, userState);
        }
        
        private void OnDeleteCustomizationSpecOperationCompleted(object arg) {
            if ((this.DeleteCustomizationSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DuplicateCustomizationSpec(ManagedObjectReference _this, string name, string newName) {
            this.Invoke("DuplicateCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDuplicateCustomizationSpec(ManagedObjectReference _this, string name, string newName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DuplicateCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDuplicateCustomizationSpec(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
