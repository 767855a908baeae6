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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MountToolsInstaller(ManagedObjectReference _this) {
            this.Invoke("MountToolsInstaller", new object[] {
                        _this});
        }

        public System.IAsyncResult BeginMountToolsInstaller(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MountToolsInstaller", new object[] {
                        _this}, callback, asyncState);
        }

        public void EndMountToolsInstaller(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void MountToolsInstallerAsync(ManagedObjectReference _this) {
            this.MountToolsInstallerAsync(_this, null);
        }

        public void MountToolsInstallerAsync(ManagedObjectReference _this, object userState) {
            if ((this.MountToolsInstallerOperationCompleted == null)) {
                this.MountToolsInstallerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMountToolsInstallerOperationCompleted);
            }
            this.InvokeAsync("MountToolsInstaller", new object[] {
                        _this}, this.MountToolsInstallerOperationCompleted, userState);
        }

        private void OnMountToolsInstallerOperationCompleted(object arg) {
            if ((this.MountToolsInstallerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MountToolsInstallerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnmountToolsInstaller(ManagedObjectReference _this) {
            this.Invoke("UnmountToolsInstaller", new object[] {
                        _this});
        }

        public System.IAsyncResult BeginUnmountToolsInstaller(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnmountToolsInstaller", new object[] {
                        _this}, callback, asyncState);
        }

        public void EndUnmountToolsInstaller(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void UnmountToolsInstallerAsync(ManagedObjectReference _this) {
            this.UnmountToolsInstallerAsync(_this, null);
        }

        public void UnmountToolsInstallerAsync(ManagedObjectReference _this, object userState) {
            if ((this.UnmountToolsInstallerOperationCompleted == null)) {
                this.UnmountToolsInstallerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnmountToolsInstallerOperationCompleted);
            }
            this.InvokeAsync("UnmountToolsInstaller", new object[] {
                        _this}, this.UnmountToolsInstallerOperationCompleted, userState);
        }

        private void OnUnmountToolsInstallerOperationCompleted(object arg) {
            if ((this.UnmountToolsInstallerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnmountToolsInstallerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpgradeTools_Task(ManagedObjectReference _this, string installerOptions) {
            object[] results = this.Invoke("UpgradeTools_Task", new object[] {
                        _this,
                        installerOptions});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginUpgradeTools_Task(ManagedObjectReference _this, string installerOptions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeTools_Task", new object[] {
                        _this,
                        installerOptions}, callback, asyncState);
        }

        public ManagedObjectReference EndUpgradeTools_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void UpgradeTools_TaskAsync(ManagedObjectReference _this, string installerOptions) {
            this.UpgradeTools_TaskAsync(_this, installerOptions, null);
        }

        public void UpgradeTools_TaskAsync(ManagedObjectReference _this, string installerOptions, object userState) {
            if ((this.UpgradeTools_TaskOperationCompleted == null)) {
                this.UpgradeTools_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeTools_TaskOperationCompleted);
            }
            this.InvokeAsync("UpgradeTools_Task", new object[] {
                        _this,
                        installerOptions}, this.UpgradeTools_TaskOperationCompleted, userState);
        }

        private void OnUpgradeTools_TaskOperationCompleted(object arg) {
            if ((this.UpgradeTools_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpgradeTools_TaskCompleted(this, new UpgradeTools_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineMksTicket AcquireMksTicket(ManagedObjectReference _this) {
            object[] results = this.Invoke("AcquireMksTicket", new object[] {
                        _this});
            return ((VirtualMachineMksTicket)(results[0]));
        }

        public System.IAsyncResult BeginAcquireMksTicket(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireMksTicket", new object[] {
                        _this}, callback, asyncState);
        }

        public VirtualMachineMksTicket EndAcquireMksTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineMksTicket)(results[0]));
        }

        public void AcquireMksTicketAsync(ManagedObjectReference _this) {
            this.AcquireMksTicketAsync(_this, null);
        }

        public void AcquireMksTicketAsync(ManagedObjectReference _this, object userState) {
            if ((this.AcquireMksTicketOperationCompleted == null)) {
                this.AcquireMksTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireMksTicketOperationCompleted);
            }
            this.InvokeAsync("AcquireMksTicket", new object[] {
                        _this}, this.AcquireMksTicketOperationCompleted, userState);
        }

        private void OnAcquireMksTicketOperationCompleted(object arg) {
            if ((this.AcquireMksTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireMksTicketCompleted(this, new AcquireMksTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineTicket AcquireTicket(ManagedObjectReference _this, string ticketType) {
            object[] results = this.Invoke("AcquireTicket", new object[] {
                        _this,
                        ticketType});
            return ((VirtualMachineTicket)(results[0]));
        }

        public System.IAsyncResult BeginAcquireTicket(ManagedObjectReference _this, string ticketType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireTicket", new object[] {
                        _this,
                        ticketType}, callback, asyncState);
        }

        public VirtualMachineTicket EndAcquireTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineTicket)(results[0]));
        }

        public void AcquireTicketAsync(ManagedObjectReference _this, string ticketType) {
            this.AcquireTicketAsync(_this, ticketType, null);
        }

        public void AcquireTicketAsync(ManagedObjectReference _this, string ticketType, object userState) {
            if ((this.AcquireTicketOperationCompleted == null)) {
                this.AcquireTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireTicketOperationCompleted);
            }
            this.InvokeAsync("AcquireTicket", new object[] {
                        _this,
                        ticketType}, this.AcquireTicketOperationCompleted, userState);
        }

        private void OnAcquireTicketOperationCompleted(object arg) {
            if ((this.AcquireTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireTicketCompleted(this, new AcquireTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetScreenResolution(ManagedObjectReference _this, int width, int height) {
            this.Invoke("SetScreenResolution", new object[] {
                        _this,
                        width,
                        height});
        }

        public System.IAsyncResult BeginSetScreenResolution(ManagedObjectReference _this, int width, int height, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetScreenResolution", new object[] {
                        _this,
                        width,
                        height}, callback, asyncState);
        }

        public void EndSetScreenResolution(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void SetScreenResolutionAsync(ManagedObjectReference _this, int width, int height) {
            this.SetScreenResolutionAsync(_this, width, height, null);
        }

        public void SetScreenResolutionAsync(ManagedObjectReference _this, int width, int height, object userState) {
            if ((this.SetScreenResolutionOperationCompleted == null)) {
                this.SetScreenResolutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetScreenResolutionOperationCompleted);
            }
            this.InvokeAsync("SetScreenResolution", new object[] {
                        _this,
                        width,
                        height}, this.SetScreenResolutionOperationCompleted, userState);
        }

        private void OnSetScreenResolutionOperationCompleted(object arg) {
            if ((this.SetScreenResolutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetScreenResolutionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DefragmentAllDisks(ManagedObjectReference _this) {
            this.Invoke("DefragmentAllDisks", new object[] {
                        _this});
        }

        public System.IAsyncResult BeginDefragmentAllDisks(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DefragmentAllDisks", new object[] {
                        _this}, callback, asyncState);
        }

        public void EndDefragmentAllDisks(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DefragmentAllDisksAsync(ManagedObjectReference _this) {
            this.DefragmentAllDisksAsync(_this, null);
        }

        public void DefragmentAllDisksAsync(ManagedObjectReference _this, object userState) {
            if ((this.DefragmentAllDisksOperationCompleted == null)) {
                this.DefragmentAllDisksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDefragmentAllDisksOperationCompleted);
            }
            this.InvokeAsync("DefragmentAllDisks", new object[] {
                        _this}, this.DefragmentAllDisksOperationCompleted, userState);
        }

        private void OnDefragmentAllDisksOperationCompleted(object arg) {
            if ((this.DefragmentAllDisksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DefragmentAllDisksCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference host) {
            object[] results = this.Invoke("CreateSecondaryVM_Task", new object[] {
                        _this,
                        host});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginCreateSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateSecondaryVM_Task", new object[] {
                        _this,
                        host}, callback, asyncState);
        }

        public ManagedObjectReference EndCreateSecondaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void CreateSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.CreateSecondaryVM_TaskAsync(_this, host, null);
        }

        public void CreateSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.CreateSecondaryVM_TaskOperationCompleted == null)) {
                this.CreateSecondaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSecondaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("CreateSecondaryVM_Task", new object[] {
                        _this,
                        host}, this.CreateSecondaryVM_TaskOperationCompleted, userState);
        }

        private void OnCreateSecondaryVM_TaskOperationCompleted(object arg) {
            if ((this.CreateSecondaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateSecondaryVM_TaskCompleted(this, new CreateSecondaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference TurnOffFaultToleranceForVM_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("TurnOffFaultToleranceForVM_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginTurnOffFaultToleranceForVM_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TurnOffFaultToleranceForVM_Task", new object[] {
                        _this}, callback, asyncState);
        }

        public ManagedObjectReference EndTurnOffFaultToleranceForVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void TurnOffFaultToleranceForVM_TaskAsync(ManagedObjectReference _this) {
            this.TurnOffFaultToleranceForVM_TaskAsync(_this, null);
        }

        public void TurnOffFaultToleranceForVM_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.TurnOffFaultToleranceForVM_TaskOperationCompleted == null)) {
                this.TurnOffFaultToleranceForVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTurnOffFaultToleranceForVM_TaskOperationCompleted);
            }
            this.InvokeAsync("TurnOffFaultToleranceForVM_Task", new object[] {
                        _this}, this.TurnOffFaultToleranceForVM_TaskOperationCompleted, userState);
        }

        private void OnTurnOffFaultToleranceForVM_TaskOperationCompleted(object arg) {
            if ((this.TurnOffFaultToleranceForVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TurnOffFaultToleranceForVM_TaskCompleted(this, new TurnOffFaultToleranceForVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MakePrimaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm) {
            object[] results = this.Invoke("MakePrimaryVM_Task", new object[] {
                        _this,
                        vm});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginMakePrimaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MakePrimaryVM_Task", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }

        public ManagedObjectReference EndMakePrimaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void MakePrimaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.MakePrimaryVM_TaskAsync(_this, vm, null);
        }

        public void MakePrimaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.MakePrimaryVM_TaskOperationCompleted == null)) {
                this.MakePrimaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakePrimaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("MakePrimaryVM_Task", new object[] {
                        _this,
                        vm}, this.MakePrimaryVM_TaskOperationCompleted, userState);
        }

        private void OnMakePrimaryVM_TaskOperationCompleted(object arg) {
            if ((this.MakePrimaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakePrimaryVM_TaskCompleted(this, new MakePrimaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference TerminateFaultTolerantVM_Task(ManagedObjectReference _this, ManagedObjectReference vm) {
            object[] results = this.Invoke("TerminateFaultTolerantVM_Task", new object[] {
                        _this,
                        vm});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginTerminateFaultTolerantVM_Task(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TerminateFaultTolerantVM_Task", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }

        public ManagedObjectReference EndTerminateFaultTolerantVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void TerminateFaultTolerantVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.TerminateFaultTolerantVM_TaskAsync(_this, vm, null);
        }

        public void TerminateFaultTolerantVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.TerminateFaultTolerantVM_TaskOperationCompleted == null)) {
                this.TerminateFaultTolerantVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTerminateFaultTolerantVM_TaskOperationCompleted);
            }
            this.InvokeAsync("TerminateFaultTolerantVM_Task", new object[] {
                        _this,
                        vm}, this.TerminateFaultTolerantVM_TaskOperationCompleted, userState);
        }

        private void OnTerminateFaultTolerantVM_TaskOperationCompleted(object arg) {
            if ((this.TerminateFaultTolerantVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TerminateFaultTolerantVM_TaskCompleted(this, new TerminateFaultTolerantVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DisableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm) {
            object[] results = this.Invoke("DisableSecondaryVM_Task", new object[] {
                        _this,
                        vm});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginDisableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableSecondaryVM_Task", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }

        public ManagedObjectReference EndDisableSecondaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void DisableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.DisableSecondaryVM_TaskAsync(_this, vm, null);
        }

        public void DisableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.DisableSecondaryVM_TaskOperationCompleted == null)) {
                this.DisableSecondaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableSecondaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("DisableSecondaryVM_Task", new object[] {
                        _this,
                        vm}, this.DisableSecondaryVM_TaskOperationCompleted, userState);
        }

        private void OnDisableSecondaryVM_TaskOperationCompleted(object arg) {
            if ((this.DisableSecondaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DisableSecondaryVM_TaskCompleted(this, new DisableSecondaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference EnableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host) {
            object[] results = this.Invoke("EnableSecondaryVM_Task", new object[] {
                        _this,
                        vm,
                        host});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginEnableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableSecondaryVM_Task", new object[] {
                        _this,
                        vm,
                        host}, callback, asyncState);
        }

        public ManagedObjectReference EndEnableSecondaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void EnableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host) {
            this.EnableSecondaryVM_TaskAsync(_this, vm, host, null);
        }

        public void EnableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, object userState) {
            if ((this.EnableSecondaryVM_TaskOperationCompleted == null)) {
                this.EnableSecondaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableSecondaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("EnableSecondaryVM_Task", new object[] {
                        _this,
                        vm,
                        host}, this.EnableSecondaryVM_TaskOperationCompleted, userState);
        }

        private void OnEnableSecondaryVM_TaskOperationCompleted(object arg) {
            if ((this.EnableSecondaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableSecondaryVM_TaskCompleted(this, new EnableSecondaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetDisplayTopology(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("displays")] VirtualMachineDisplayTopology[] displays) {
            this.Invoke("SetDisplayTopology", new object[] {
                        _this,
                        displays});
        }

        public System.IAsyncResult BeginSetDisplayTopology(ManagedObjectReference _this, VirtualMachineDisplayTopology[] displays, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDisplayTopology", new object[] {
                        _this,
                        displays}, callback, asyncState);
        }
    }
}
