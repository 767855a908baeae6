using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Vim25Api {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {

        private System.Threading.SendOrPostCallback UpdateNetworkConfigOperationCompleted;
        public HostNetworkConfigResult EndUpdateNetworkConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostNetworkConfigResult)(results[0]));
        }

        public void UpdateNetworkConfigAsync(ManagedObjectReference _this, HostNetworkConfig config, string changeMode) {
            this.UpdateNetworkConfigAsync(_this, config, changeMode, null);
        }

        public void UpdateNetworkConfigAsync(ManagedObjectReference _this, HostNetworkConfig config, string changeMode, object userState) {
            if ((this.UpdateNetworkConfigOperationCompleted == null)) {
                this.UpdateNetworkConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateNetworkConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateNetworkConfig", new object[] {
                        _this,
                        config,
                        changeMode}, this.UpdateNetworkConfigOperationCompleted, userState);
        }

        private void OnUpdateNetworkConfigOperationCompleted(object arg) {
            if ((this.UpdateNetworkConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateNetworkConfigCompleted(this, new UpdateNetworkConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDnsConfig(ManagedObjectReference _this, HostDnsConfig config) {
            this.Invoke("UpdateDnsConfig", new object[] {
                        _this,
                        config});
        }

        public System.IAsyncResult BeginUpdateDnsConfig(ManagedObjectReference _this, HostDnsConfig config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDnsConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }

        public void EndUpdateDnsConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback UpdateDnsConfigOperationCompleted;
        public void UpdateDnsConfigAsync(ManagedObjectReference _this, HostDnsConfig config) {
            this.UpdateDnsConfigAsync(_this, config, null);
        }

        public void UpdateDnsConfigAsync(ManagedObjectReference _this, HostDnsConfig config, object userState) {
            if ((this.UpdateDnsConfigOperationCompleted == null)) {
                this.UpdateDnsConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDnsConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateDnsConfig", new object[] {
                        _this,
                        config}, this.UpdateDnsConfigOperationCompleted, userState);
        }

        private void OnUpdateDnsConfigOperationCompleted(object arg) {
            if ((this.UpdateDnsConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDnsConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config) {
            this.Invoke("UpdateIpRouteConfig", new object[] {
                        _this,
                        config});
        }

        public System.IAsyncResult BeginUpdateIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateIpRouteConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }

        public void EndUpdateIpRouteConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback UpdateIpRouteConfigOperationCompleted;
        public void UpdateIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config) {
            this.UpdateIpRouteConfigAsync(_this, config, null);
        }

        public void UpdateIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config, object userState) {
            if ((this.UpdateIpRouteConfigOperationCompleted == null)) {
                this.UpdateIpRouteConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIpRouteConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateIpRouteConfig", new object[] {
                        _this,
                        config}, this.UpdateIpRouteConfigOperationCompleted, userState);
        }

        private void OnUpdateIpRouteConfigOperationCompleted(object arg) {
            if ((this.UpdateIpRouteConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIpRouteConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateConsoleIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config) {
            this.Invoke("UpdateConsoleIpRouteConfig", new object[] {
                        _this,
                        config});
        }

        public System.IAsyncResult BeginUpdateConsoleIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateConsoleIpRouteConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }

        public void EndUpdateConsoleIpRouteConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback UpdateConsoleIpRouteConfigOperationCompleted;
        public void UpdateConsoleIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config) {
            this.UpdateConsoleIpRouteConfigAsync(_this, config, null);
        }

        public void UpdateConsoleIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config, object userState) {
            if ((this.UpdateConsoleIpRouteConfigOperationCompleted == null)) {
                this.UpdateConsoleIpRouteConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateConsoleIpRouteConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateConsoleIpRouteConfig", new object[] {
                        _this,
                        config}, this.UpdateConsoleIpRouteConfigOperationCompleted, userState);
        }

        private void OnUpdateConsoleIpRouteConfigOperationCompleted(object arg) {
            if ((this.UpdateConsoleIpRouteConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateConsoleIpRouteConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIpRouteTableConfig(ManagedObjectReference _this, HostIpRouteTableConfig config) {
            this.Invoke("UpdateIpRouteTableConfig", new object[] {
                        _this,
                        config});
        }

        public System.IAsyncResult BeginUpdateIpRouteTableConfig(ManagedObjectReference _this, HostIpRouteTableConfig config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateIpRouteTableConfig", new object[] {
                        _this,
                        config}, callback, asyncState);
        }

        public void EndUpdateIpRouteTableConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback UpdateIpRouteTableConfigOperationCompleted;
        public void UpdateIpRouteTableConfigAsync(ManagedObjectReference _this, HostIpRouteTableConfig config) {
            this.UpdateIpRouteTableConfigAsync(_this, config, null);
        }

        public void UpdateIpRouteTableConfigAsync(ManagedObjectReference _this, HostIpRouteTableConfig config, object userState) {
            if ((this.UpdateIpRouteTableConfigOperationCompleted == null)) {
                this.UpdateIpRouteTableConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIpRouteTableConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateIpRouteTableConfig", new object[] {
                        _this,
                        config}, this.UpdateIpRouteTableConfigOperationCompleted, userState);
        }

        private void OnUpdateIpRouteTableConfigOperationCompleted(object arg) {
            if ((this.UpdateIpRouteTableConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIpRouteTableConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            this.Invoke("AddVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec});
        }

        public System.IAsyncResult BeginAddVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec}, callback, asyncState);
        }

        public void EndAddVirtualSwitch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback AddVirtualSwitchOperationCompleted;
        public void AddVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            this.AddVirtualSwitchAsync(_this, vswitchName, spec, null);
        }

        public void AddVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, object userState) {
            if ((this.AddVirtualSwitchOperationCompleted == null)) {
                this.AddVirtualSwitchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddVirtualSwitchOperationCompleted);
            }
            this.InvokeAsync("AddVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec}, this.AddVirtualSwitchOperationCompleted, userState);
        }

        private void OnAddVirtualSwitchOperationCompleted(object arg) {
            if ((this.AddVirtualSwitchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddVirtualSwitchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveVirtualSwitch(ManagedObjectReference _this, string vswitchName) {
            this.Invoke("RemoveVirtualSwitch", new object[] {
                        _this,
                        vswitchName});
        }

        public System.IAsyncResult BeginRemoveVirtualSwitch(ManagedObjectReference _this, string vswitchName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveVirtualSwitch", new object[] {
                        _this,
                        vswitchName}, callback, asyncState);
        }

        public void EndRemoveVirtualSwitch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback RemoveVirtualSwitchOperationCompleted;
        public void RemoveVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName) {
            this.RemoveVirtualSwitchAsync(_this, vswitchName, null);
        }

        public void RemoveVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, object userState) {
            if ((this.RemoveVirtualSwitchOperationCompleted == null)) {
                this.RemoveVirtualSwitchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveVirtualSwitchOperationCompleted);
            }
            this.InvokeAsync("RemoveVirtualSwitch", new object[] {
                        _this,
                        vswitchName}, this.RemoveVirtualSwitchOperationCompleted, userState);
        }

        private void OnRemoveVirtualSwitchOperationCompleted(object arg) {
            if ((this.RemoveVirtualSwitchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveVirtualSwitchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            this.Invoke("UpdateVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec});
        }

        public System.IAsyncResult BeginUpdateVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec}, callback, asyncState);
        }

        public void EndUpdateVirtualSwitch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback UpdateVirtualSwitchOperationCompleted;
        public void UpdateVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            this.UpdateVirtualSwitchAsync(_this, vswitchName, spec, null);
        }

        public void UpdateVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, object userState) {
            if ((this.UpdateVirtualSwitchOperationCompleted == null)) {
                this.UpdateVirtualSwitchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVirtualSwitchOperationCompleted);
            }
            this.InvokeAsync("UpdateVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec}, this.UpdateVirtualSwitchOperationCompleted, userState);
        }

        private void OnUpdateVirtualSwitchOperationCompleted(object arg) {
            if ((this.UpdateVirtualSwitchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateVirtualSwitchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPortGroup(ManagedObjectReference _this, HostPortGroupSpec portgrp) {
            this.Invoke("AddPortGroup", new object[] {
                        _this,
                        portgrp});
        }

        public System.IAsyncResult BeginAddPortGroup(ManagedObjectReference _this, HostPortGroupSpec portgrp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPortGroup", new object[] {
                        _this,
                        portgrp}, callback, asyncState);
        }

        public void EndAddPortGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback AddPortGroupOperationCompleted;
        public void AddPortGroupAsync(ManagedObjectReference _this, HostPortGroupSpec portgrp) {
            this.AddPortGroupAsync(_this, portgrp, null);
        }

        public void AddPortGroupAsync(ManagedObjectReference _this, HostPortGroupSpec portgrp, object userState) {
            if ((this.AddPortGroupOperationCompleted == null)) {
                this.AddPortGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPortGroupOperationCompleted);
            }
            this.InvokeAsync("AddPortGroup", new object[] {
                        _this,
                        portgrp}, this.AddPortGroupOperationCompleted, userState);
        }

        private void OnAddPortGroupOperationCompleted(object arg) {
            if ((this.AddPortGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPortGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePortGroup(ManagedObjectReference _this, string pgName) {
            this.Invoke("RemovePortGroup", new object[] {
                        _this,
                        pgName});
        }

        public System.IAsyncResult BeginRemovePortGroup(ManagedObjectReference _this, string pgName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemovePortGroup", new object[] {
                        _this,
                        pgName}, callback, asyncState);
        }

        public void EndRemovePortGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback RemovePortGroupOperationCompleted;
        public void RemovePortGroupAsync(ManagedObjectReference _this, string pgName) {
            this.RemovePortGroupAsync(_this, pgName, null);
        }

        public void RemovePortGroupAsync(ManagedObjectReference _this, string pgName, object userState) {
            if ((this.RemovePortGroupOperationCompleted == null)) {
                this.RemovePortGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePortGroupOperationCompleted);
            }
            this.InvokeAsync("RemovePortGroup", new object[] {
                        _this,
                        pgName}, this.RemovePortGroupOperationCompleted, userState);
        }

        private void OnRemovePortGroupOperationCompleted(object arg) {
            if ((this.RemovePortGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemovePortGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePortGroup(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp) {
            this.Invoke("UpdatePortGroup", new object[] {
                        _this,
                        pgName,
                        portgrp});
        }

        public System.IAsyncResult BeginUpdatePortGroup(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePortGroup", new object[] {
                        _this,
                        pgName,
                        portgrp}, callback, asyncState);
        }

        public void EndUpdatePortGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback UpdatePortGroupOperationCompleted;
        public void UpdatePortGroupAsync(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp) {
            this.UpdatePortGroupAsync(_this, pgName, portgrp, null);
        }

        public void UpdatePortGroupAsync(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp, object userState) {
            if ((this.UpdatePortGroupOperationCompleted == null)) {
                this.UpdatePortGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePortGroupOperationCompleted);
            }
            this.InvokeAsync("UpdatePortGroup", new object[] {
                        _this,
                        pgName,
                        portgrp}, this.UpdatePortGroupOperationCompleted, userState);
        }

        private void OnUpdatePortGroupOperationCompleted(object arg) {
            if ((this.UpdatePortGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePortGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePhysicalNicLinkSpeed(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed) {
            this.Invoke("UpdatePhysicalNicLinkSpeed", new object[] {
                        _this,
                        device,
                        linkSpeed});
        }

        public System.IAsyncResult BeginUpdatePhysicalNicLinkSpeed(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePhysicalNicLinkSpeed", new object[] {
                        _this,
                        device,
                        linkSpeed}, callback, asyncState);
        }

        public void EndUpdatePhysicalNicLinkSpeed(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        private System.Threading.SendOrPostCallback UpdatePhysicalNicLinkSpeedOperationCompleted;
        public void UpdatePhysicalNicLinkSpeedAsync(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed) {
            this.UpdatePhysicalNicLinkSpeedAsync(_this, device, linkSpeed, null);
        }

        public void UpdatePhysicalNicLinkSpeedAsync(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed, object userState) {
            if ((this.UpdatePhysicalNicLinkSpeedOperationCompleted == null)) {
                this.UpdatePhysicalNicLinkSpeedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePhysicalNicLinkSpeedOperationCompleted);
            }
            this.InvokeAsync("UpdatePhysicalNicLinkSpeed", new object[] {
                        _this,
                        device,
                        linkSpeed}, this.UpdatePhysicalNicLinkSpeedOperationCompleted, userState);
        }

        private void OnUpdatePhysicalNicLinkSpeedOperationCompleted(object arg) {
            if ((this.UpdatePhysicalNicLinkSpeedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePhysicalNicLinkSpeedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PhysicalNicHintInfo[] QueryNetworkHint(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("device")] string[] device) {
            object[] results = this.Invoke("QueryNetworkHint", new object[] {
                        _this,
                        device});
            return ((PhysicalNicHintInfo[])(results[0]));
        }

        public System.IAsyncResult BeginQueryNetworkHint(ManagedObjectReference _this, string[] device, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryNetworkHint", new object[] {
                        _this,
                        device}, callback, asyncState);
        }

        public PhysicalNicHintInfo[] EndQueryNetworkHint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PhysicalNicHintInfo[])(results[0]));
        }

        private System.Threading.SendOrPostCallback QueryNetworkHintOperationCompleted;
        public void QueryNetworkHintAsync(ManagedObjectReference _this, string[] device) {
            this.QueryNetworkHintAsync(_this, device, null);
        }

        public void QueryNetworkHintAsync(ManagedObjectReference _this, string[] device, object userState) {
            if ((this.QueryNetworkHintOperationCompleted == null)) {
                this.QueryNetworkHintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryNetworkHintOperationCompleted);
            }
            this.InvokeAsync("QueryNetworkHint", new object[] {
                        _this,
                        device}, this.QueryNetworkHintOperationCompleted, userState);
        }

        private void OnQueryNetworkHintOperationCompleted(object arg) {
            if ((this.QueryNetworkHintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryNetworkHintCompleted(this, new QueryNetworkHintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AddVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) {
            object[] results = this.Invoke("AddVirtualNic", new object[] {
                        _this,
                        portgroup,
                        nic});
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginAddVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddVirtualNic", new object[] {
                        _this,
                        portgroup,
                        nic}, callback, asyncState);
        }

        public string EndAddVirtualNic(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        private System.Threading.SendOrPostCallback AddVirtualNicOperationCompleted;
        public void AddVirtualNicAsync(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) {
            this.AddVirtualNicAsync(_this, portgroup, nic, null);
        }

        public void AddVirtualNicAsync(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic, object userState) {
            if ((this.AddVirtualNicOperationCompleted == null)) {
                this.AddVirtualNicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddVirtualNicOperationCompleted);
            }
            this.InvokeAsync("AddVirtualNic", new object[] {
                        _this,
                        portgroup,
                        nic}, this.AddVirtualNicOperationCompleted, userState);
        }
    }
}
