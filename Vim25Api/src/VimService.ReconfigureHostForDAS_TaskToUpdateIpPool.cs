namespace Vim25Api {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        public void QueryMemoryOverheadExAsync(ManagedObjectReference _this, VirtualMachineConfigInfo vmConfigInfo) {
            QueryMemoryOverheadExAsync(_this, vmConfigInfo, null);
        }
        
        /// <remarks/>
        public void QueryMemoryOverheadExAsync(ManagedObjectReference _this, VirtualMachineConfigInfo vmConfigInfo, object userState) {
            if ((this.QueryMemoryOverheadExOperationCompleted == null)) {
                this.QueryMemoryOverheadExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryMemoryOverheadExOperationCompleted);
            }
            this.InvokeAsync("QueryMemoryOverheadEx", new object[] {
                        _this,
                        vmConfigInfo}, this.QueryMemoryOverheadExOperationCompleted, userState);
        }
        
        private void OnQueryMemoryOverheadExOperationCompleted(object arg) {
            if ((this.QueryMemoryOverheadExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryMemoryOverheadExCompleted(this, new QueryMemoryOverheadExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureHostForDAS_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("ReconfigureHostForDAS_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigureHostForDAS_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureHostForDAS_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndReconfigureHostForDAS_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ReconfigureHostForDAS_TaskAsync(ManagedObjectReference _this) {
            this.ReconfigureHostForDAS_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void ReconfigureHostForDAS_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.ReconfigureHostForDAS_TaskOperationCompleted == null)) {
                this.ReconfigureHostForDAS_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureHostForDAS_TaskOperationCompleted);
            }
            this.InvokeAsync("ReconfigureHostForDAS_Task", new object[] {
                        _this}, this.ReconfigureHostForDAS_TaskOperationCompleted, userState);
        }
        
        private void OnReconfigureHostForDAS_TaskOperationCompleted(object arg) {
            if ((this.ReconfigureHostForDAS_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReconfigureHostForDAS_TaskCompleted(this, new ReconfigureHostForDAS_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateFlags(ManagedObjectReference _this, HostFlagInfo flagInfo) {
            this.Invoke("UpdateFlags", new object[] {
                        _this,
                        flagInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateFlags(ManagedObjectReference _this, HostFlagInfo flagInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateFlags", new object[] {
                        _this,
                        flagInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateFlags(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateFlagsAsync(ManagedObjectReference _this, HostFlagInfo flagInfo) {
            this.UpdateFlagsAsync(_this, flagInfo, null);
        }
        
        /// <remarks/>
        public void UpdateFlagsAsync(ManagedObjectReference _this, HostFlagInfo flagInfo, object userState) {
            if ((this.UpdateFlagsOperationCompleted == null)) {
                this.UpdateFlagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFlagsOperationCompleted);
            }
            this.InvokeAsync("UpdateFlags", new object[] {
                        _this,
                        flagInfo}, this.UpdateFlagsOperationCompleted, userState);
        }
        
        private void OnUpdateFlagsOperationCompleted(object arg) {
            if ((this.UpdateFlagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFlagsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnterLockdownMode(ManagedObjectReference _this) {
            this.Invoke("EnterLockdownMode", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnterLockdownMode(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnterLockdownMode", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEnterLockdownMode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void EnterLockdownModeAsync(ManagedObjectReference _this) {
            this.EnterLockdownModeAsync(_this, null);
        }
        
        /// <remarks/>
        public void EnterLockdownModeAsync(ManagedObjectReference _this, object userState) {
            if ((this.EnterLockdownModeOperationCompleted == null)) {
                this.EnterLockdownModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnterLockdownModeOperationCompleted);
            }
            this.InvokeAsync("EnterLockdownMode", new object[] {
                        _this}, this.EnterLockdownModeOperationCompleted, userState);
        }
        
        private void OnEnterLockdownModeOperationCompleted(object arg) {
            if ((this.EnterLockdownModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnterLockdownModeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExitLockdownMode(ManagedObjectReference _this) {
            this.Invoke("ExitLockdownMode", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExitLockdownMode(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExitLockdownMode", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndExitLockdownMode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ExitLockdownModeAsync(ManagedObjectReference _this) {
            this.ExitLockdownModeAsync(_this, null);
        }
        
        /// <remarks/>
        public void ExitLockdownModeAsync(ManagedObjectReference _this, object userState) {
            if ((this.ExitLockdownModeOperationCompleted == null)) {
                this.ExitLockdownModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExitLockdownModeOperationCompleted);
            }
            this.InvokeAsync("ExitLockdownMode", new object[] {
                        _this}, this.ExitLockdownModeOperationCompleted, userState);
        }
        
        private void OnExitLockdownModeOperationCompleted(object arg) {
            if ((this.ExitLockdownModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExitLockdownModeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostServiceTicket AcquireCimServicesTicket(ManagedObjectReference _this) {
            object[] results = this.Invoke("AcquireCimServicesTicket", new object[] {
                        _this});
            return ((HostServiceTicket)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAcquireCimServicesTicket(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireCimServicesTicket", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostServiceTicket EndAcquireCimServicesTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostServiceTicket)(results[0]));
        }
        
        /// <remarks/>
        public void AcquireCimServicesTicketAsync(ManagedObjectReference _this) {
            this.AcquireCimServicesTicketAsync(_this, null);
        }
        
        /// <remarks/>
        public void AcquireCimServicesTicketAsync(ManagedObjectReference _this, object userState) {
            if ((this.AcquireCimServicesTicketOperationCompleted == null)) {
                this.AcquireCimServicesTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireCimServicesTicketOperationCompleted);
            }
            this.InvokeAsync("AcquireCimServicesTicket", new object[] {
                        _this}, this.AcquireCimServicesTicketOperationCompleted, userState);
        }
        
        private void OnAcquireCimServicesTicketOperationCompleted(object arg) {
            if ((this.AcquireCimServicesTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireCimServicesTicketCompleted(this, new AcquireCimServicesTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIpmi(ManagedObjectReference _this, HostIpmiInfo ipmiInfo) {
            this.Invoke("UpdateIpmi", new object[] {
                        _this,
                        ipmiInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateIpmi(ManagedObjectReference _this, HostIpmiInfo ipmiInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateIpmi", new object[] {
                        _this,
                        ipmiInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateIpmi(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateIpmiAsync(ManagedObjectReference _this, HostIpmiInfo ipmiInfo) {
            this.UpdateIpmiAsync(_this, ipmiInfo, null);
        }
        
        /// <remarks/>
        public void UpdateIpmiAsync(ManagedObjectReference _this, HostIpmiInfo ipmiInfo, object userState) {
            if ((this.UpdateIpmiOperationCompleted == null)) {
                this.UpdateIpmiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIpmiOperationCompleted);
            }
            this.InvokeAsync("UpdateIpmi", new object[] {
                        _this,
                        ipmiInfo}, this.UpdateIpmiOperationCompleted, userState);
        }
        
        private void OnUpdateIpmiOperationCompleted(object arg) {
            if ((this.UpdateIpmiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIpmiCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public long RetrieveHardwareUptime(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveHardwareUptime", new object[] {
                        _this});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveHardwareUptime(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveHardwareUptime", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndRetrieveHardwareUptime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveHardwareUptimeAsync(ManagedObjectReference _this) {
            this.RetrieveHardwareUptimeAsync(_this, null);
        }
        
        /// <remarks/>
        public void RetrieveHardwareUptimeAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveHardwareUptimeOperationCompleted == null)) {
                this.RetrieveHardwareUptimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveHardwareUptimeOperationCompleted);
            }
            this.InvokeAsync("RetrieveHardwareUptime", new object[] {
                        _this}, this.RetrieveHardwareUptimeOperationCompleted, userState);
        }
        
        private void OnRetrieveHardwareUptimeOperationCompleted(object arg) {
            if ((this.RetrieveHardwareUptimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveHardwareUptimeCompleted(this, new RetrieveHardwareUptimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HttpNfcLeaseManifestEntry[] HttpNfcLeaseGetManifest(ManagedObjectReference _this) {
            object[] results = this.Invoke("HttpNfcLeaseGetManifest", new object[] {
                        _this});
            return ((HttpNfcLeaseManifestEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHttpNfcLeaseGetManifest(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HttpNfcLeaseGetManifest", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public HttpNfcLeaseManifestEntry[] EndHttpNfcLeaseGetManifest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HttpNfcLeaseManifestEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void HttpNfcLeaseGetManifestAsync(ManagedObjectReference _this) {
            this.HttpNfcLeaseGetManifestAsync(_this, null);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseGetManifestAsync(ManagedObjectReference _this, object userState) {
            if ((this.HttpNfcLeaseGetManifestOperationCompleted == null)) {
                this.HttpNfcLeaseGetManifestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHttpNfcLeaseGetManifestOperationCompleted);
            }
            this.InvokeAsync("HttpNfcLeaseGetManifest", new object[] {
                        _this}, this.HttpNfcLeaseGetManifestOperationCompleted, userState);
        }
        
        private void OnHttpNfcLeaseGetManifestOperationCompleted(object arg) {
            if ((this.HttpNfcLeaseGetManifestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HttpNfcLeaseGetManifestCompleted(this, new HttpNfcLeaseGetManifestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HttpNfcLeaseComplete(ManagedObjectReference _this) {
            this.Invoke("HttpNfcLeaseComplete", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHttpNfcLeaseComplete(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HttpNfcLeaseComplete", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndHttpNfcLeaseComplete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseCompleteAsync(ManagedObjectReference _this) {
            this.HttpNfcLeaseCompleteAsync(_this, null);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseCompleteAsync(ManagedObjectReference _this, object userState) {
            if ((this.HttpNfcLeaseCompleteOperationCompleted == null)) {
                this.HttpNfcLeaseCompleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHttpNfcLeaseCompleteOperationCompleted);
            }
            this.InvokeAsync("HttpNfcLeaseComplete", new object[] {
                        _this}, this.HttpNfcLeaseCompleteOperationCompleted, userState);
        }
        
        private void OnHttpNfcLeaseCompleteOperationCompleted(object arg) {
            if ((this.HttpNfcLeaseCompleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HttpNfcLeaseCompleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HttpNfcLeaseAbort(ManagedObjectReference _this, LocalizedMethodFault fault) {
            this.Invoke("HttpNfcLeaseAbort", new object[] {
                        _this,
                        fault});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHttpNfcLeaseAbort(ManagedObjectReference _this, LocalizedMethodFault fault, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HttpNfcLeaseAbort", new object[] {
                        _this,
                        fault}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndHttpNfcLeaseAbort(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseAbortAsync(ManagedObjectReference _this, LocalizedMethodFault fault) {
            this.HttpNfcLeaseAbortAsync(_this, fault, null);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseAbortAsync(ManagedObjectReference _this, LocalizedMethodFault fault, object userState) {
            if ((this.HttpNfcLeaseAbortOperationCompleted == null)) {
                this.HttpNfcLeaseAbortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHttpNfcLeaseAbortOperationCompleted);
            }
            this.InvokeAsync("HttpNfcLeaseAbort", new object[] {
                        _this,
                        fault}, this.HttpNfcLeaseAbortOperationCompleted, userState);
        }
        
        private void OnHttpNfcLeaseAbortOperationCompleted(object arg) {
            if ((this.HttpNfcLeaseAbortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HttpNfcLeaseAbortCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HttpNfcLeaseProgress(ManagedObjectReference _this, int percent) {
            this.Invoke("HttpNfcLeaseProgress", new object[] {
                        _this,
                        percent});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHttpNfcLeaseProgress(ManagedObjectReference _this, int percent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HttpNfcLeaseProgress", new object[] {
                        _this,
                        percent}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndHttpNfcLeaseProgress(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseProgressAsync(ManagedObjectReference _this, int percent) {
            this.HttpNfcLeaseProgressAsync(_this, percent, null);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseProgressAsync(ManagedObjectReference _this, int percent, object userState) {
            if ((this.HttpNfcLeaseProgressOperationCompleted == null)) {
                this.HttpNfcLeaseProgressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHttpNfcLeaseProgressOperationCompleted);
            }
            this.InvokeAsync("HttpNfcLeaseProgress", new object[] {
                        _this,
                        percent}, this.HttpNfcLeaseProgressOperationCompleted, userState);
        }
        
        private void OnHttpNfcLeaseProgressOperationCompleted(object arg) {
            if ((this.HttpNfcLeaseProgressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HttpNfcLeaseProgressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IpPool[] QueryIpPools(ManagedObjectReference _this, ManagedObjectReference dc) {
            object[] results = this.Invoke("QueryIpPools", new object[] {
                        _this,
                        dc});
            return ((IpPool[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryIpPools(ManagedObjectReference _this, ManagedObjectReference dc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryIpPools", new object[] {
                        _this,
                        dc}, callback, asyncState);
        }
        
        /// <remarks/>
        public IpPool[] EndQueryIpPools(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IpPool[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryIpPoolsAsync(ManagedObjectReference _this, ManagedObjectReference dc) {
            this.QueryIpPoolsAsync(_this, dc, null);
        }
        
        /// <remarks/>
        public void QueryIpPoolsAsync(ManagedObjectReference _this, ManagedObjectReference dc, object userState) {
            if ((this.QueryIpPoolsOperationCompleted == null)) {
                this.QueryIpPoolsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryIpPoolsOperationCompleted);
            }
            this.InvokeAsync("QueryIpPools", new object[] {
                        _this,
                        dc}, this.QueryIpPoolsOperationCompleted, userState);
        }
        
        private void OnQueryIpPoolsOperationCompleted(object arg) {
            if ((this.QueryIpPoolsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryIpPoolsCompleted(this, new QueryIpPoolsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public int CreateIpPool(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool) {
            object[] results = this.Invoke("CreateIpPool", new object[] {
                        _this,
                        dc,
                        pool});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateIpPool(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateIpPool", new object[] {
                        _this,
                        dc,
                        pool}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCreateIpPool(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CreateIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool) {
            this.CreateIpPoolAsync(_this, dc, pool, null);
        }
        
        /// <remarks/>
        public void CreateIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool, object userState) {
            if ((this.CreateIpPoolOperationCompleted == null)) {
                this.CreateIpPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateIpPoolOperationCompleted);
            }
            this.InvokeAsync("CreateIpPool", new object[] {
                        _this,
                        dc,
                        pool}, this.CreateIpPoolOperationCompleted, userState);
        }
        
        private void OnCreateIpPoolOperationCompleted(object arg) {
            if ((this.CreateIpPoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateIpPoolCompleted(this, new CreateIpPoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIpPool(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool) {
            this.Invoke("UpdateIpPool", new object[] {
                        _this,
                        dc,
                        pool});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateIpPool(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateIpPool", new object[] {
                        _this,
                        dc,
                        pool}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateIpPool(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool) {
            this.UpdateIpPoolAsync(_this, dc, pool, null);
        }
    }
}
