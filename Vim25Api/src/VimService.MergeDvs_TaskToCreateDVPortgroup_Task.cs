using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services3;

namespace Vim25Api {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public void PerformDvsProductSpecOperation_TaskAsync(ManagedObjectReference _this, string operation, DistributedVirtualSwitchProductSpec productSpec, object userState) {
            if ((this.PerformDvsProductSpecOperation_TaskOperationCompleted == null)) {
                this.PerformDvsProductSpecOperation_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformDvsProductSpecOperation_TaskOperationCompleted);
            }
            this.InvokeAsync("PerformDvsProductSpecOperation_Task", new object[] {
                        _this,
                        operation,
                        productSpec}, this.PerformDvsProductSpecOperation_TaskOperationCompleted, userState);
        }
        
        private void OnPerformDvsProductSpecOperation_TaskOperationCompleted(object arg) {
            if ((this.PerformDvsProductSpecOperation_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PerformDvsProductSpecOperation_TaskCompleted(this, new PerformDvsProductSpecOperation_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MergeDvs_Task(ManagedObjectReference _this, ManagedObjectReference dvs) {
            object[] results = this.Invoke("MergeDvs_Task", new object[] {
                        _this,
                        dvs});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginMergeDvs_Task(ManagedObjectReference _this, ManagedObjectReference dvs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MergeDvs_Task", new object[] {
                        _this,
                        dvs}, callback, asyncState);
        }
        
        public ManagedObjectReference EndMergeDvs_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void MergeDvs_TaskAsync(ManagedObjectReference _this, ManagedObjectReference dvs) {
            this.MergeDvs_TaskAsync(_this, dvs, null);
        }
        
        public void MergeDvs_TaskAsync(ManagedObjectReference _this, ManagedObjectReference dvs, object userState) {
            if ((this.MergeDvs_TaskOperationCompleted == null)) {
                this.MergeDvs_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMergeDvs_TaskOperationCompleted);
            }
            this.InvokeAsync("MergeDvs_Task", new object[] {
                        _this,
                        dvs}, this.MergeDvs_TaskOperationCompleted, userState);
        }
        
        private void OnMergeDvs_TaskOperationCompleted(object arg) {
            if ((this.MergeDvs_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MergeDvs_TaskCompleted(this, new MergeDvs_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference AddDVPortgroup_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] DVPortgroupConfigSpec[] spec) {
            object[] results = this.Invoke("AddDVPortgroup_Task", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginAddDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec[] spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDVPortgroup_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndAddDVPortgroup_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void AddDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec[] spec) {
            this.AddDVPortgroup_TaskAsync(_this, spec, null);
        }
        
        public void AddDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec[] spec, object userState) {
            if ((this.AddDVPortgroup_TaskOperationCompleted == null)) {
                this.AddDVPortgroup_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDVPortgroup_TaskOperationCompleted);
            }
            this.InvokeAsync("AddDVPortgroup_Task", new object[] {
                        _this,
                        spec}, this.AddDVPortgroup_TaskOperationCompleted, userState);
        }
        
        private void OnAddDVPortgroup_TaskOperationCompleted(object arg) {
            if ((this.AddDVPortgroup_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDVPortgroup_TaskCompleted(this, new AddDVPortgroup_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MoveDVPort_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("portKey")] string[] portKey, string destinationPortgroupKey) {
            object[] results = this.Invoke("MoveDVPort_Task", new object[] {
                        _this,
                        portKey,
                        destinationPortgroupKey});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginMoveDVPort_Task(ManagedObjectReference _this, string[] portKey, string destinationPortgroupKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveDVPort_Task", new object[] {
                        _this,
                        portKey,
                        destinationPortgroupKey}, callback, asyncState);
        }
        
        public ManagedObjectReference EndMoveDVPort_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void MoveDVPort_TaskAsync(ManagedObjectReference _this, string[] portKey, string destinationPortgroupKey) {
            this.MoveDVPort_TaskAsync(_this, portKey, destinationPortgroupKey, null);
        }
        
        public void MoveDVPort_TaskAsync(ManagedObjectReference _this, string[] portKey, string destinationPortgroupKey, object userState) {
            if ((this.MoveDVPort_TaskOperationCompleted == null)) {
                this.MoveDVPort_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveDVPort_TaskOperationCompleted);
            }
            this.InvokeAsync("MoveDVPort_Task", new object[] {
                        _this,
                        portKey,
                        destinationPortgroupKey}, this.MoveDVPort_TaskOperationCompleted, userState);
        }
        
        private void OnMoveDVPort_TaskOperationCompleted(object arg) {
            if ((this.MoveDVPort_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveDVPort_TaskCompleted(this, new MoveDVPort_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDvsCapability(ManagedObjectReference _this, DVSCapability capability) {
            this.Invoke("UpdateDvsCapability", new object[] {
                        _this,
                        capability});
        }
        
        public System.IAsyncResult BeginUpdateDvsCapability(ManagedObjectReference _this, DVSCapability capability, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDvsCapability", new object[] {
                        _this,
                        capability}, callback, asyncState);
        }
        
        public void EndUpdateDvsCapability(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDvsCapabilityAsync(ManagedObjectReference _this, DVSCapability capability) {
            this.UpdateDvsCapabilityAsync(_this, capability, null);
        }
        
        public void UpdateDvsCapabilityAsync(ManagedObjectReference _this, DVSCapability capability, object userState) {
            if ((this.UpdateDvsCapabilityOperationCompleted == null)) {
                this.UpdateDvsCapabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDvsCapabilityOperationCompleted);
            }
            this.InvokeAsync("UpdateDvsCapability", new object[] {
                        _this,
                        capability}, this.UpdateDvsCapabilityOperationCompleted, userState);
        }
        
        private void OnUpdateDvsCapabilityOperationCompleted(object arg) {
            if ((this.UpdateDvsCapabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDvsCapabilityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureDVPort_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("port")] DVPortConfigSpec[] port) {
            object[] results = this.Invoke("ReconfigureDVPort_Task", new object[] {
                        _this,
                        port});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginReconfigureDVPort_Task(ManagedObjectReference _this, DVPortConfigSpec[] port, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureDVPort_Task", new object[] {
                        _this,
                        port}, callback, asyncState);
        }
        
        public ManagedObjectReference EndReconfigureDVPort_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ReconfigureDVPort_TaskAsync(ManagedObjectReference _this, DVPortConfigSpec[] port) {
            this.ReconfigureDVPort_TaskAsync(_this, port, null);
        }
        
        public void ReconfigureDVPort_TaskAsync(ManagedObjectReference _this, DVPortConfigSpec[] port, object userState) {
            if ((this.ReconfigureDVPort_TaskOperationCompleted == null)) {
                this.ReconfigureDVPort_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureDVPort_TaskOperationCompleted);
            }
            this.InvokeAsync("ReconfigureDVPort_Task", new object[] {
                        _this,
                        port}, this.ReconfigureDVPort_TaskOperationCompleted, userState);
        }
        
        private void OnReconfigureDVPort_TaskOperationCompleted(object arg) {
            if ((this.ReconfigureDVPort_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReconfigureDVPort_TaskCompleted(this, new ReconfigureDVPort_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshDVPortState(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("portKeys")] string[] portKeys) {
            this.Invoke("RefreshDVPortState", new object[] {
                        _this,
                        portKeys});
        }
        
        public System.IAsyncResult BeginRefreshDVPortState(ManagedObjectReference _this, string[] portKeys, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshDVPortState", new object[] {
                        _this,
                        portKeys}, callback, asyncState);
        }
        
        public void EndRefreshDVPortState(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RefreshDVPortStateAsync(ManagedObjectReference _this, string[] portKeys) {
            this.RefreshDVPortStateAsync(_this, portKeys, null);
        }
        
        public void RefreshDVPortStateAsync(ManagedObjectReference _this, string[] portKeys, object userState) {
            if ((this.RefreshDVPortStateOperationCompleted == null)) {
                this.RefreshDVPortStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshDVPortStateOperationCompleted);
            }
            this.InvokeAsync("RefreshDVPortState", new object[] {
                        _this,
                        portKeys}, this.RefreshDVPortStateOperationCompleted, userState);
        }
        
        private void OnRefreshDVPortStateOperationCompleted(object arg) {
            if ((this.RefreshDVPortStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshDVPortStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RectifyDvsHost_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("hosts")] ManagedObjectReference[] hosts) {
            object[] results = this.Invoke("RectifyDvsHost_Task", new object[] {
                        _this,
                        hosts});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginRectifyDvsHost_Task(ManagedObjectReference _this, ManagedObjectReference[] hosts, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RectifyDvsHost_Task", new object[] {
                        _this,
                        hosts}, callback, asyncState);
        }
        
        public ManagedObjectReference EndRectifyDvsHost_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void RectifyDvsHost_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] hosts) {
            this.RectifyDvsHost_TaskAsync(_this, hosts, null);
        }
        
        public void RectifyDvsHost_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] hosts, object userState) {
            if ((this.RectifyDvsHost_TaskOperationCompleted == null)) {
                this.RectifyDvsHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRectifyDvsHost_TaskOperationCompleted);
            }
            this.InvokeAsync("RectifyDvsHost_Task", new object[] {
                        _this,
                        hosts}, this.RectifyDvsHost_TaskOperationCompleted, userState);
        }
        
        private void OnRectifyDvsHost_TaskOperationCompleted(object arg) {
            if ((this.RectifyDvsHost_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RectifyDvsHost_TaskCompleted(this, new RectifyDvsHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateNetworkResourcePool(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("configSpec")] DVSNetworkResourcePoolConfigSpec[] configSpec) {
            this.Invoke("UpdateNetworkResourcePool", new object[] {
                        _this,
                        configSpec});
        }
        
        public System.IAsyncResult BeginUpdateNetworkResourcePool(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateNetworkResourcePool", new object[] {
                        _this,
                        configSpec}, callback, asyncState);
        }
        
        public void EndUpdateNetworkResourcePool(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateNetworkResourcePoolAsync(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec) {
            this.UpdateNetworkResourcePoolAsync(_this, configSpec, null);
        }
        
        public void UpdateNetworkResourcePoolAsync(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec, object userState) {
            if ((this.UpdateNetworkResourcePoolOperationCompleted == null)) {
                this.UpdateNetworkResourcePoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateNetworkResourcePoolOperationCompleted);
            }
            this.InvokeAsync("UpdateNetworkResourcePool", new object[] {
                        _this,
                        configSpec}, this.UpdateNetworkResourcePoolOperationCompleted, userState);
        }
        
        private void OnUpdateNetworkResourcePoolOperationCompleted(object arg) {
            if ((this.UpdateNetworkResourcePoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateNetworkResourcePoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddNetworkResourcePool(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("configSpec")] DVSNetworkResourcePoolConfigSpec[] configSpec) {
            this.Invoke("AddNetworkResourcePool", new object[] {
                        _this,
                        configSpec});
        }
        
        public System.IAsyncResult BeginAddNetworkResourcePool(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddNetworkResourcePool", new object[] {
                        _this,
                        configSpec}, callback, asyncState);
        }
        
        public void EndAddNetworkResourcePool(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddNetworkResourcePoolAsync(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec) {
            this.AddNetworkResourcePoolAsync(_this, configSpec, null);
        }
        
        public void AddNetworkResourcePoolAsync(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec, object userState) {
            if ((this.AddNetworkResourcePoolOperationCompleted == null)) {
                this.AddNetworkResourcePoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNetworkResourcePoolOperationCompleted);
            }
            this.InvokeAsync("AddNetworkResourcePool", new object[] {
                        _this,
                        configSpec}, this.AddNetworkResourcePoolOperationCompleted, userState);
        }
        
        private void OnAddNetworkResourcePoolOperationCompleted(object arg) {
            if ((this.AddNetworkResourcePoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddNetworkResourcePoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveNetworkResourcePool(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("key")] string[] key) {
            this.Invoke("RemoveNetworkResourcePool", new object[] {
                        _this,
                        key});
        }
        
        public System.IAsyncResult BeginRemoveNetworkResourcePool(ManagedObjectReference _this, string[] key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveNetworkResourcePool", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        public void EndRemoveNetworkResourcePool(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveNetworkResourcePoolAsync(ManagedObjectReference _this, string[] key) {
            this.RemoveNetworkResourcePoolAsync(_this, key, null);
        }
        
        public void RemoveNetworkResourcePoolAsync(ManagedObjectReference _this, string[] key, object userState) {
            if ((this.RemoveNetworkResourcePoolOperationCompleted == null)) {
                this.RemoveNetworkResourcePoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveNetworkResourcePoolOperationCompleted);
            }
            this.InvokeAsync("RemoveNetworkResourcePool", new object[] {
                        _this,
                        key}, this.RemoveNetworkResourcePoolOperationCompleted, userState);
        }
        
        private void OnRemoveNetworkResourcePoolOperationCompleted(object arg) {
            if ((this.RemoveNetworkResourcePoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveNetworkResourcePoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnableNetworkResourceManagement(ManagedObjectReference _this, bool enable) {
            this.Invoke("EnableNetworkResourceManagement", new object[] {
                        _this,
                        enable});
        }
        
        public System.IAsyncResult BeginEnableNetworkResourceManagement(ManagedObjectReference _this, bool enable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableNetworkResourceManagement", new object[] {
                        _this,
                        enable}, callback, asyncState);
        }
        
        public void EndEnableNetworkResourceManagement(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void EnableNetworkResourceManagementAsync(ManagedObjectReference _this, bool enable) {
            this.EnableNetworkResourceManagementAsync(_this, enable, null);
        }
        
        public void EnableNetworkResourceManagementAsync(ManagedObjectReference _this, bool enable, object userState) {
            if ((this.EnableNetworkResourceManagementOperationCompleted == null)) {
                this.EnableNetworkResourceManagementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableNetworkResourceManagementOperationCompleted);
            }
            this.InvokeAsync("EnableNetworkResourceManagement", new object[] {
                        _this,
                        enable}, this.EnableNetworkResourceManagementOperationCompleted, userState);
        }
        
        private void OnEnableNetworkResourceManagementOperationCompleted(object arg) {
            if ((this.EnableNetworkResourceManagementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableNetworkResourceManagementCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DVSRollback_Task(ManagedObjectReference _this, EntityBackupConfig entityBackup) {
            object[] results = this.Invoke("DVSRollback_Task", new object[] {
                        _this,
                        entityBackup});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginDVSRollback_Task(ManagedObjectReference _this, EntityBackupConfig entityBackup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DVSRollback_Task", new object[] {
                        _this,
                        entityBackup}, callback, asyncState);
        }
        
        public ManagedObjectReference EndDVSRollback_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void DVSRollback_TaskAsync(ManagedObjectReference _this, EntityBackupConfig entityBackup) {
            this.DVSRollback_TaskAsync(_this, entityBackup, null);
        }
        
        public void DVSRollback_TaskAsync(ManagedObjectReference _this, EntityBackupConfig entityBackup, object userState) {
            if ((this.DVSRollback_TaskOperationCompleted == null)) {
                this.DVSRollback_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVSRollback_TaskOperationCompleted);
            }
            this.InvokeAsync("DVSRollback_Task", new object[] {
                        _this,
                        entityBackup}, this.DVSRollback_TaskOperationCompleted, userState);
        }
        
        private void OnDVSRollback_TaskOperationCompleted(object arg) {
            if ((this.DVSRollback_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DVSRollback_TaskCompleted(this, new DVSRollback_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec spec) {
            object[] results = this.Invoke("CreateDVPortgroup_Task", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
    }
}
