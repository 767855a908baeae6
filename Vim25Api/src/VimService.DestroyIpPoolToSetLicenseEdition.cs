namespace Vim25Api
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Description;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol
    {
        private System.Threading.SendOrPostCallback UpdateIpPoolOperationCompleted;
        
        private System.Threading.SendOrPostCallback DestroyIpPoolOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllocateIpv4AddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllocateIpv6AddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseIpAllocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryIPAllocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAssignedLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveAssignedLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryAssignedLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QuerySupportedFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryLicenseSourceAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryLicenseUsageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLicenseEditionOperationCompleted;

        /// <remarks/>
        public event UpdateIpPoolCompletedEventHandler UpdateIpPoolCompleted;
        
        /// <remarks/>
        public event DestroyIpPoolCompletedEventHandler DestroyIpPoolCompleted;
        
        /// <remarks/>
        public event AllocateIpv4AddressCompletedEventHandler AllocateIpv4AddressCompleted;
        
        /// <remarks/>
        public event AllocateIpv6AddressCompletedEventHandler AllocateIpv6AddressCompleted;
        
        /// <remarks/>
        public event ReleaseIpAllocationCompletedEventHandler ReleaseIpAllocationCompleted;
        
        /// <remarks/>
        public event QueryIPAllocationsCompletedEventHandler QueryIPAllocationsCompleted;
        
        /// <remarks/>
        public event UpdateAssignedLicenseCompletedEventHandler UpdateAssignedLicenseCompleted;
        
        /// <remarks/>
        public event RemoveAssignedLicenseCompletedEventHandler RemoveAssignedLicenseCompleted;
        
        /// <remarks/>
        public event QueryAssignedLicensesCompletedEventHandler QueryAssignedLicensesCompleted;
        
        /// <remarks/>
        public event QuerySupportedFeaturesCompletedEventHandler QuerySupportedFeaturesCompleted;
        
        /// <remarks/>
        public event QueryLicenseSourceAvailabilityCompletedEventHandler QueryLicenseSourceAvailabilityCompleted;
        
        /// <remarks/>
        public event QueryLicenseUsageCompletedEventHandler QueryLicenseUsageCompleted;
        
        /// <remarks/>
        public event SetLicenseEditionCompletedEventHandler SetLicenseEditionCompleted;

        /// <remarks/>
        public void UpdateIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool, object userState) {
            if ((this.UpdateIpPoolOperationCompleted == null)) {
                this.UpdateIpPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIpPoolOperationCompleted);
            }
            this.InvokeAsync("UpdateIpPool", new object[] {
                        _this,
                        dc,
                        pool}, this.UpdateIpPoolOperationCompleted, userState);
        }
        
        private void OnUpdateIpPoolOperationCompleted(object arg) {
            if ((this.UpdateIpPoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIpPoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyIpPool(ManagedObjectReference _this, ManagedObjectReference dc, int id, bool force) {
            this.Invoke("DestroyIpPool", new object[] {
                        _this,
                        dc,
                        id,
                        force});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDestroyIpPool(ManagedObjectReference _this, ManagedObjectReference dc, int id, bool force, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyIpPool", new object[] {
                        _this,
                        dc,
                        id,
                        force}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDestroyIpPool(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DestroyIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, int id, bool force) {
            this.DestroyIpPoolAsync(_this, dc, id, force, null);
        }
        
        /// <remarks/>
        public void DestroyIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, int id, bool force, object userState) {
            if ((this.DestroyIpPoolOperationCompleted == null)) {
                this.DestroyIpPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyIpPoolOperationCompleted);
            }
            this.InvokeAsync("DestroyIpPool", new object[] {
                        _this,
                        dc,
                        id,
                        force}, this.DestroyIpPoolOperationCompleted, userState);
        }
        
        private void OnDestroyIpPoolOperationCompleted(object arg) {
            if ((this.DestroyIpPoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DestroyIpPoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AllocateIpv4Address(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            object[] results = this.Invoke("AllocateIpv4Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAllocateIpv4Address(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AllocateIpv4Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAllocateIpv4Address(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AllocateIpv4AddressAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            this.AllocateIpv4AddressAsync(_this, dc, poolId, allocationId, null);
        }
        
        /// <remarks/>
        public void AllocateIpv4AddressAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, object userState) {
            if ((this.AllocateIpv4AddressOperationCompleted == null)) {
                this.AllocateIpv4AddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllocateIpv4AddressOperationCompleted);
            }
            this.InvokeAsync("AllocateIpv4Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, this.AllocateIpv4AddressOperationCompleted, userState);
        }
        
        private void OnAllocateIpv4AddressOperationCompleted(object arg) {
            if ((this.AllocateIpv4AddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllocateIpv4AddressCompleted(this, new AllocateIpv4AddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AllocateIpv6Address(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            object[] results = this.Invoke("AllocateIpv6Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAllocateIpv6Address(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AllocateIpv6Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAllocateIpv6Address(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AllocateIpv6AddressAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            this.AllocateIpv6AddressAsync(_this, dc, poolId, allocationId, null);
        }
        
        /// <remarks/>
        public void AllocateIpv6AddressAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, object userState) {
            if ((this.AllocateIpv6AddressOperationCompleted == null)) {
                this.AllocateIpv6AddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllocateIpv6AddressOperationCompleted);
            }
            this.InvokeAsync("AllocateIpv6Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, this.AllocateIpv6AddressOperationCompleted, userState);
        }
        
        private void OnAllocateIpv6AddressOperationCompleted(object arg) {
            if ((this.AllocateIpv6AddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllocateIpv6AddressCompleted(this, new AllocateIpv6AddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReleaseIpAllocation(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            this.Invoke("ReleaseIpAllocation", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReleaseIpAllocation(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseIpAllocation", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReleaseIpAllocation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReleaseIpAllocationAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            this.ReleaseIpAllocationAsync(_this, dc, poolId, allocationId, null);
        }
        
        /// <remarks/>
        public void ReleaseIpAllocationAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, object userState) {
            if ((this.ReleaseIpAllocationOperationCompleted == null)) {
                this.ReleaseIpAllocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseIpAllocationOperationCompleted);
            }
            this.InvokeAsync("ReleaseIpAllocation", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, this.ReleaseIpAllocationOperationCompleted, userState);
        }
        
        private void OnReleaseIpAllocationOperationCompleted(object arg) {
            if ((this.ReleaseIpAllocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseIpAllocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IpPoolManagerIpAllocation[] QueryIPAllocations(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string extensionKey) {
            object[] results = this.Invoke("QueryIPAllocations", new object[] {
                        _this,
                        dc,
                        poolId,
                        extensionKey});
            return ((IpPoolManagerIpAllocation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryIPAllocations(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string extensionKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryIPAllocations", new object[] {
                        _this,
                        dc,
                        poolId,
                        extensionKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public IpPoolManagerIpAllocation[] EndQueryIPAllocations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IpPoolManagerIpAllocation[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryIPAllocationsAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string extensionKey) {
            this.QueryIPAllocationsAsync(_this, dc, poolId, extensionKey, null);
        }
        
        /// <remarks/>
        public void QueryIPAllocationsAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string extensionKey, object userState) {
            if ((this.QueryIPAllocationsOperationCompleted == null)) {
                this.QueryIPAllocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryIPAllocationsOperationCompleted);
            }
            this.InvokeAsync("QueryIPAllocations", new object[] {
                        _this,
                        dc,
                        poolId,
                        extensionKey}, this.QueryIPAllocationsOperationCompleted, userState);
        }
        
        private void OnQueryIPAllocationsOperationCompleted(object arg) {
            if ((this.QueryIPAllocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryIPAllocationsCompleted(this, new QueryIPAllocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseManagerLicenseInfo UpdateAssignedLicense(ManagedObjectReference _this, string entity, string licenseKey, string entityDisplayName) {
            object[] results = this.Invoke("UpdateAssignedLicense", new object[] {
                        _this,
                        entity,
                        licenseKey,
                        entityDisplayName});
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAssignedLicense(ManagedObjectReference _this, string entity, string licenseKey, string entityDisplayName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateAssignedLicense", new object[] {
                        _this,
                        entity,
                        licenseKey,
                        entityDisplayName}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseManagerLicenseInfo EndUpdateAssignedLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAssignedLicenseAsync(ManagedObjectReference _this, string entity, string licenseKey, string entityDisplayName) {
            this.UpdateAssignedLicenseAsync(_this, entity, licenseKey, entityDisplayName, null);
        }
        
        /// <remarks/>
        public void UpdateAssignedLicenseAsync(ManagedObjectReference _this, string entity, string licenseKey, string entityDisplayName, object userState) {
            if ((this.UpdateAssignedLicenseOperationCompleted == null)) {
                this.UpdateAssignedLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAssignedLicenseOperationCompleted);
            }
            this.InvokeAsync("UpdateAssignedLicense", new object[] {
                        _this,
                        entity,
                        licenseKey,
                        entityDisplayName}, this.UpdateAssignedLicenseOperationCompleted, userState);
        }
        
        private void OnUpdateAssignedLicenseOperationCompleted(object arg) {
            if ((this.UpdateAssignedLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAssignedLicenseCompleted(this, new UpdateAssignedLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveAssignedLicense(ManagedObjectReference _this, string entityId) {
            this.Invoke("RemoveAssignedLicense", new object[] {
                        _this,
                        entityId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveAssignedLicense(ManagedObjectReference _this, string entityId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveAssignedLicense", new object[] {
                        _this,
                        entityId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveAssignedLicense(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveAssignedLicenseAsync(ManagedObjectReference _this, string entityId) {
            this.RemoveAssignedLicenseAsync(_this, entityId, null);
        }
        
        /// <remarks/>
        public void RemoveAssignedLicenseAsync(ManagedObjectReference _this, string entityId, object userState) {
            if ((this.RemoveAssignedLicenseOperationCompleted == null)) {
                this.RemoveAssignedLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveAssignedLicenseOperationCompleted);
            }
            this.InvokeAsync("RemoveAssignedLicense", new object[] {
                        _this,
                        entityId}, this.RemoveAssignedLicenseOperationCompleted, userState);
        }
        
        private void OnRemoveAssignedLicenseOperationCompleted(object arg) {
            if ((this.RemoveAssignedLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveAssignedLicenseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseAssignmentManagerLicenseAssignment[] QueryAssignedLicenses(ManagedObjectReference _this, string entityId) {
            object[] results = this.Invoke("QueryAssignedLicenses", new object[] {
                        _this,
                        entityId});
            return ((LicenseAssignmentManagerLicenseAssignment[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryAssignedLicenses(ManagedObjectReference _this, string entityId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryAssignedLicenses", new object[] {
                        _this,
                        entityId}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseAssignmentManagerLicenseAssignment[] EndQueryAssignedLicenses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseAssignmentManagerLicenseAssignment[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryAssignedLicensesAsync(ManagedObjectReference _this, string entityId) {
            this.QueryAssignedLicensesAsync(_this, entityId, null);
        }
        
        /// <remarks/>
        public void QueryAssignedLicensesAsync(ManagedObjectReference _this, string entityId, object userState) {
            if ((this.QueryAssignedLicensesOperationCompleted == null)) {
                this.QueryAssignedLicensesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAssignedLicensesOperationCompleted);
            }
            this.InvokeAsync("QueryAssignedLicenses", new object[] {
                        _this,
                        entityId}, this.QueryAssignedLicensesOperationCompleted, userState);
        }
        
        private void OnQueryAssignedLicensesOperationCompleted(object arg) {
            if ((this.QueryAssignedLicensesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryAssignedLicensesCompleted(this, new QueryAssignedLicensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseFeatureInfo[] QuerySupportedFeatures(ManagedObjectReference _this, ManagedObjectReference host) {
            object[] results = this.Invoke("QuerySupportedFeatures", new object[] {
                        _this,
                        host});
            return ((LicenseFeatureInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQuerySupportedFeatures(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QuerySupportedFeatures", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseFeatureInfo[] EndQuerySupportedFeatures(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseFeatureInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QuerySupportedFeaturesAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QuerySupportedFeaturesAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void QuerySupportedFeaturesAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.QuerySupportedFeaturesOperationCompleted == null)) {
                this.QuerySupportedFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuerySupportedFeaturesOperationCompleted);
            }
            this.InvokeAsync("QuerySupportedFeatures", new object[] {
                        _this,
                        host}, this.QuerySupportedFeaturesOperationCompleted, userState);
        }
        
        private void OnQuerySupportedFeaturesOperationCompleted(object arg) {
            if ((this.QuerySupportedFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QuerySupportedFeaturesCompleted(this, new QuerySupportedFeaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseAvailabilityInfo[] QueryLicenseSourceAvailability(ManagedObjectReference _this, ManagedObjectReference host) {
            object[] results = this.Invoke("QueryLicenseSourceAvailability", new object[] {
                        _this,
                        host});
            return ((LicenseAvailabilityInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryLicenseSourceAvailability(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryLicenseSourceAvailability", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseAvailabilityInfo[] EndQueryLicenseSourceAvailability(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseAvailabilityInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryLicenseSourceAvailabilityAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QueryLicenseSourceAvailabilityAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void QueryLicenseSourceAvailabilityAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.QueryLicenseSourceAvailabilityOperationCompleted == null)) {
                this.QueryLicenseSourceAvailabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryLicenseSourceAvailabilityOperationCompleted);
            }
            this.InvokeAsync("QueryLicenseSourceAvailability", new object[] {
                        _this,
                        host}, this.QueryLicenseSourceAvailabilityOperationCompleted, userState);
        }
        
        private void OnQueryLicenseSourceAvailabilityOperationCompleted(object arg) {
            if ((this.QueryLicenseSourceAvailabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryLicenseSourceAvailabilityCompleted(this, new QueryLicenseSourceAvailabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseUsageInfo QueryLicenseUsage(ManagedObjectReference _this, ManagedObjectReference host) {
            object[] results = this.Invoke("QueryLicenseUsage", new object[] {
                        _this,
                        host});
            return ((LicenseUsageInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryLicenseUsage(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryLicenseUsage", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseUsageInfo EndQueryLicenseUsage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseUsageInfo)(results[0]));
        }
        
        /// <remarks/>
        public void QueryLicenseUsageAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QueryLicenseUsageAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void QueryLicenseUsageAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.QueryLicenseUsageOperationCompleted == null)) {
                this.QueryLicenseUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryLicenseUsageOperationCompleted);
            }
            this.InvokeAsync("QueryLicenseUsage", new object[] {
                        _this,
                        host}, this.QueryLicenseUsageOperationCompleted, userState);
        }
        
        private void OnQueryLicenseUsageOperationCompleted(object arg) {
            if ((this.QueryLicenseUsageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryLicenseUsageCompleted(this, new QueryLicenseUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetLicenseEdition(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            this.Invoke("SetLicenseEdition", new object[] {
                        _this,
                        host,
                        featureKey});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetLicenseEdition(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetLicenseEdition", new object[] {
                        _this,
                        host,
                        featureKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetLicenseEdition(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetLicenseEditionAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            this.SetLicenseEditionAsync(_this, host, featureKey, null);
        }
        
        /// <remarks/>
        public void SetLicenseEditionAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) {
            if ((this.SetLicenseEditionOperationCompleted == null)) {
                this.SetLicenseEditionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLicenseEditionOperationCompleted);
            }
            this.InvokeAsync("SetLicenseEdition", new object[] {
                        _this,
                        host,
                        featureKey}, this.SetLicenseEditionOperationCompleted, userState);
        }
        
        private void OnSetLicenseEditionOperationCompleted(object arg) {
            if ((this.SetLicenseEditionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetLicenseEditionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
