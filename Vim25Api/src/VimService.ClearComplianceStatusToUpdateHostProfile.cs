namespace Vim25Api {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback ClearComplianceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryExpressionMetadataOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DestroyProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociateProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DissociateProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckProfileCompliance_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryPolicyMetadataOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAssociatedProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateClusterProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateReferenceHostOperationCompleted;
        
        public event ClearComplianceStatusCompletedEventHandler ClearComplianceStatusCompleted;
        
        public event QueryExpressionMetadataCompletedEventHandler QueryExpressionMetadataCompleted;
        
        public event RetrieveDescriptionCompletedEventHandler RetrieveDescriptionCompleted;
        
        public event DestroyProfileCompletedEventHandler DestroyProfileCompleted;
        
        public event AssociateProfileCompletedEventHandler AssociateProfileCompleted;
        
        public event DissociateProfileCompletedEventHandler DissociateProfileCompleted;
        
        public event CheckProfileCompliance_TaskCompletedEventHandler CheckProfileCompliance_TaskCompleted;
        
        public event ExportProfileCompletedEventHandler ExportProfileCompleted;
        
        public event CreateProfileCompletedEventHandler CreateProfileCompleted;
        
        public event QueryPolicyMetadataCompletedEventHandler QueryPolicyMetadataCompleted;
        
        public event FindAssociatedProfileCompletedEventHandler FindAssociatedProfileCompleted;
        
        public event UpdateClusterProfileCompletedEventHandler UpdateClusterProfileCompleted;
        
        public event UpdateReferenceHostCompletedEventHandler UpdateReferenceHostCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearComplianceStatus(
                    ManagedObjectReference _this, 
                    [System.Xml.Serialization.XmlElementAttribute("profile")] ManagedObjectReference[] profile, 
                    [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            this.Invoke("ClearComplianceStatus", new object[] {
                        _this,
                        profile,
                        entity});
        }
        
        public System.IAsyncResult BeginClearComplianceStatus(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearComplianceStatus", new object[] {
                        _this,
                        profile,
                        entity}, callback, asyncState);
        }
        
        public void EndClearComplianceStatus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ClearComplianceStatusAsync(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity) {
            this.ClearComplianceStatusAsync(_this, profile, entity, null);
        }
        
        public void ClearComplianceStatusAsync(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity, object userState) {
            if ((this.ClearComplianceStatusOperationCompleted == null)) {
                this.ClearComplianceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearComplianceStatusOperationCompleted);
            }
            this.InvokeAsync("ClearComplianceStatus", new object[] {
                        _this,
                        profile,
                        entity}, this.ClearComplianceStatusOperationCompleted, userState);
        }
        
        private void OnClearComplianceStatusOperationCompleted(object arg) {
            if ((this.ClearComplianceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearComplianceStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileExpressionMetadata[] QueryExpressionMetadata(
                    ManagedObjectReference _this, 
                    [System.Xml.Serialization.XmlElementAttribute("expressionName")] string[] expressionName, 
                    ManagedObjectReference profile) {
            object[] results = this.Invoke("QueryExpressionMetadata", new object[] {
                        _this,
                        expressionName,
                        profile});
            return ((ProfileExpressionMetadata[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryExpressionMetadata(ManagedObjectReference _this, string[] expressionName, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryExpressionMetadata", new object[] {
                        _this,
                        expressionName,
                        profile}, callback, asyncState);
        }
        
        public ProfileExpressionMetadata[] EndQueryExpressionMetadata(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileExpressionMetadata[])(results[0]));
        }
        
        public void QueryExpressionMetadataAsync(ManagedObjectReference _this, string[] expressionName, ManagedObjectReference profile) {
            this.QueryExpressionMetadataAsync(_this, expressionName, profile, null);
        }
        
        public void QueryExpressionMetadataAsync(ManagedObjectReference _this, string[] expressionName, ManagedObjectReference profile, object userState) {
            if ((this.QueryExpressionMetadataOperationCompleted == null)) {
                this.QueryExpressionMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryExpressionMetadataOperationCompleted);
            }
            this.InvokeAsync("QueryExpressionMetadata", new object[] {
                        _this,
                        expressionName,
                        profile}, this.QueryExpressionMetadataOperationCompleted, userState);
        }
        
        private void OnQueryExpressionMetadataOperationCompleted(object arg) {
            if ((this.QueryExpressionMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryExpressionMetadataCompleted(this, new QueryExpressionMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileDescription RetrieveDescription(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveDescription", new object[] {
                        _this});
            return ((ProfileDescription)(results[0]));
        }
        
        public System.IAsyncResult BeginRetrieveDescription(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveDescription", new object[] {
                        _this}, callback, asyncState);
        }
        
        public ProfileDescription EndRetrieveDescription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileDescription)(results[0]));
        }
        
        public void RetrieveDescriptionAsync(ManagedObjectReference _this) {
            this.RetrieveDescriptionAsync(_this, null);
        }
        
        public void RetrieveDescriptionAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveDescriptionOperationCompleted == null)) {
                this.RetrieveDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDescriptionOperationCompleted);
            }
            this.InvokeAsync("RetrieveDescription", new object[] {
                        _this}, this.RetrieveDescriptionOperationCompleted, userState);
        }
        
        private void OnRetrieveDescriptionOperationCompleted(object arg) {
            if ((this.RetrieveDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveDescriptionCompleted(this, new RetrieveDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyProfile(ManagedObjectReference _this) {
            this.Invoke("DestroyProfile", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginDestroyProfile(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyProfile", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndDestroyProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DestroyProfileAsync(ManagedObjectReference _this) {
            this.DestroyProfileAsync(_this, null);
        }
        
        public void DestroyProfileAsync(ManagedObjectReference _this, object userState) {
            if ((this.DestroyProfileOperationCompleted == null)) {
                this.DestroyProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyProfileOperationCompleted);
            }
            this.InvokeAsync("DestroyProfile", new object[] {
                        _this}, this.DestroyProfileOperationCompleted, userState);
        }
        
        private void OnDestroyProfileOperationCompleted(object arg) {
            if ((this.DestroyProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DestroyProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssociateProfile(
                    ManagedObjectReference _this, 
                    [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            this.Invoke("AssociateProfile", new object[] {
                        _this,
                        entity});
        }
        
        public System.IAsyncResult BeginAssociateProfile(ManagedObjectReference _this, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssociateProfile", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        public void EndAssociateProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AssociateProfileAsync(ManagedObjectReference _this, ManagedObjectReference[] entity) {
            this.AssociateProfileAsync(_this, entity, null);
        }
        
        public void AssociateProfileAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, object userState) {
            if ((this.AssociateProfileOperationCompleted == null)) {
                this.AssociateProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssociateProfileOperationCompleted);
            }
            this.InvokeAsync("AssociateProfile", new object[] {
                        _this,
                        entity}, this.AssociateProfileOperationCompleted, userState);
        }
        
        private void OnAssociateProfileOperationCompleted(object arg) {
            if ((this.AssociateProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssociateProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DissociateProfile(
                    ManagedObjectReference _this, 
                    [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            this.Invoke("DissociateProfile", new object[] {
                        _this,
                        entity});
        }
        
        public System.IAsyncResult BeginDissociateProfile(ManagedObjectReference _this, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DissociateProfile", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        public void EndDissociateProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DissociateProfileAsync(ManagedObjectReference _this, ManagedObjectReference[] entity) {
            this.DissociateProfileAsync(_this, entity, null);
        }
        
        public void DissociateProfileAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, object userState) {
            if ((this.DissociateProfileOperationCompleted == null)) {
                this.DissociateProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDissociateProfileOperationCompleted);
            }
            this.InvokeAsync("DissociateProfile", new object[] {
                        _this,
                        entity}, this.DissociateProfileOperationCompleted, userState);
        }
        
        private void OnDissociateProfileOperationCompleted(object arg) {
            if ((this.DissociateProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DissociateProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckProfileCompliance_Task(
                    ManagedObjectReference _this, 
                    [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            object[] results = this.Invoke("CheckProfileCompliance_Task", new object[] {
                        _this,
                        entity});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckProfileCompliance_Task(ManagedObjectReference _this, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckProfileCompliance_Task", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCheckProfileCompliance_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CheckProfileCompliance_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] entity) {
            this.CheckProfileCompliance_TaskAsync(_this, entity, null);
        }
        
        public void CheckProfileCompliance_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, object userState) {
            if ((this.CheckProfileCompliance_TaskOperationCompleted == null)) {
                this.CheckProfileCompliance_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckProfileCompliance_TaskOperationCompleted);
            }
            this.InvokeAsync("CheckProfileCompliance_Task", new object[] {
                        _this,
                        entity}, this.CheckProfileCompliance_TaskOperationCompleted, userState);
        }
        
        private void OnCheckProfileCompliance_TaskOperationCompleted(object arg) {
            if ((this.CheckProfileCompliance_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckProfileCompliance_TaskCompleted(this, new CheckProfileCompliance_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string ExportProfile(ManagedObjectReference _this) {
            object[] results = this.Invoke("ExportProfile", new object[] {
                        _this});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginExportProfile(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportProfile", new object[] {
                        _this}, callback, asyncState);
        }
        
        public string EndExportProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ExportProfileAsync(ManagedObjectReference _this) {
            this.ExportProfileAsync(_this, null);
        }
        
        public void ExportProfileAsync(ManagedObjectReference _this, object userState) {
            if ((this.ExportProfileOperationCompleted == null)) {
                this.ExportProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportProfileOperationCompleted);
            }
            this.InvokeAsync("ExportProfile", new object[] {
                        _this}, this.ExportProfileOperationCompleted, userState);
        }
        
        private void OnExportProfileOperationCompleted(object arg) {
            if ((this.ExportProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportProfileCompleted(this, new ExportProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateProfile(ManagedObjectReference _this, ProfileCreateSpec createSpec) {
            object[] results = this.Invoke("CreateProfile", new object[] {
                        _this,
                        createSpec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateProfile(ManagedObjectReference _this, ProfileCreateSpec createSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateProfile", new object[] {
                        _this,
                        createSpec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCreateProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateProfileAsync(ManagedObjectReference _this, ProfileCreateSpec createSpec) {
            this.CreateProfileAsync(_this, createSpec, null);
        }
        
        public void CreateProfileAsync(ManagedObjectReference _this, ProfileCreateSpec createSpec, object userState) {
            if ((this.CreateProfileOperationCompleted == null)) {
                this.CreateProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateProfileOperationCompleted);
            }
            this.InvokeAsync("CreateProfile", new object[] {
                        _this,
                        createSpec}, this.CreateProfileOperationCompleted, userState);
        }
        
        private void OnCreateProfileOperationCompleted(object arg) {
            if ((this.CreateProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateProfileCompleted(this, new CreateProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfilePolicyMetadata[] QueryPolicyMetadata(
                    ManagedObjectReference _this, 
                    [System.Xml.Serialization.XmlElementAttribute("policyName")] string[] policyName, 
                    ManagedObjectReference profile) {
            object[] results = this.Invoke("QueryPolicyMetadata", new object[] {
                        _this,
                        policyName,
                        profile});
            return ((ProfilePolicyMetadata[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryPolicyMetadata(ManagedObjectReference _this, string[] policyName, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryPolicyMetadata", new object[] {
                        _this,
                        policyName,
                        profile}, callback, asyncState);
        }
        
        public ProfilePolicyMetadata[] EndQueryPolicyMetadata(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfilePolicyMetadata[])(results[0]));
        }
        
        public void QueryPolicyMetadataAsync(ManagedObjectReference _this, string[] policyName, ManagedObjectReference profile) {
            this.QueryPolicyMetadataAsync(_this, policyName, profile, null);
        }
        
        public void QueryPolicyMetadataAsync(ManagedObjectReference _this, string[] policyName, ManagedObjectReference profile, object userState) {
            if ((this.QueryPolicyMetadataOperationCompleted == null)) {
                this.QueryPolicyMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPolicyMetadataOperationCompleted);
            }
            this.InvokeAsync("QueryPolicyMetadata", new object[] {
                        _this,
                        policyName,
                        profile}, this.QueryPolicyMetadataOperationCompleted, userState);
        }
        
        private void OnQueryPolicyMetadataOperationCompleted(object arg) {
            if ((this.QueryPolicyMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryPolicyMetadataCompleted(this, new QueryPolicyMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] FindAssociatedProfile(
                    ManagedObjectReference _this, 
                    ManagedObjectReference entity) {
            object[] results = this.Invoke("FindAssociatedProfile", new object[] {
                        _this,
                        entity});
            return ((ManagedObjectReference[])(results[0]));
        }
        
        public System.IAsyncResult BeginFindAssociatedProfile(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAssociatedProfile", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        public ManagedObjectReference[] EndFindAssociatedProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        public void FindAssociatedProfileAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            this.FindAssociatedProfileAsync(_this, entity, null);
        }
        
        public void FindAssociatedProfileAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            if ((this.FindAssociatedProfileOperationCompleted == null)) {
                this.FindAssociatedProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAssociatedProfileOperationCompleted);
            }
            this.InvokeAsync("FindAssociatedProfile", new object[] {
                        _this,
                        entity}, this.FindAssociatedProfileOperationCompleted, userState);
        }
        
        private void OnFindAssociatedProfileOperationCompleted(object arg) {
            if ((this.FindAssociatedProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAssociatedProfileCompleted(this, new FindAssociatedProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateClusterProfile(
                    ManagedObjectReference _this, 
                    ClusterProfileConfigSpec config) {
            this.Invoke("UpdateClusterProfile", new object[] {
                        _this,
                        config});
        }
        
        public System.IAsyncResult BeginUpdateClusterProfile(ManagedObjectReference _this, ClusterProfileConfigSpec config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateClusterProfile", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        public void EndUpdateClusterProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateClusterProfileAsync(ManagedObjectReference _this, ClusterProfileConfigSpec config) {
            this.UpdateClusterProfileAsync(_this, config, null);
        }
        
        public void UpdateClusterProfileAsync(ManagedObjectReference _this, ClusterProfileConfigSpec config, object userState) {
            if ((this.UpdateClusterProfileOperationCompleted == null)) {
                this.UpdateClusterProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClusterProfileOperationCompleted);
            }
            this.InvokeAsync("UpdateClusterProfile", new object[] {
                        _this,
                        config}, this.UpdateClusterProfileOperationCompleted, userState);
        }
        
        private void OnUpdateClusterProfileOperationCompleted(object arg) {
            if ((this.UpdateClusterProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateClusterProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateReferenceHost(
                    ManagedObjectReference _this, 
                    ManagedObjectReference host) {
            this.Invoke("UpdateReferenceHost", new object[] {
                        _this,
                        host});
        }
        
        public System.IAsyncResult BeginUpdateReferenceHost(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateReferenceHost", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        public void EndUpdateReferenceHost(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateReferenceHostAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.UpdateReferenceHostAsync(_this, host, null);
        }
        
        public void UpdateReferenceHostAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.UpdateReferenceHostOperationCompleted == null)) {
                this.UpdateReferenceHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReferenceHostOperationCompleted);
            }
            this.InvokeAsync("UpdateReferenceHost", new object[] {
                        _this,
                        host}, this.UpdateReferenceHostOperationCompleted, userState);
        }
        
        private void OnUpdateReferenceHostOperationCompleted(object arg) {
            if ((this.UpdateReferenceHostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateReferenceHostCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateHostProfile(
                    ManagedObjectReference _this, 
                    HostProfileConfigSpec config) {
            this.Invoke("UpdateHostProfile", new object[] {
                        _this,
                        config});
        }
        
        public System.IAsyncResult BeginUpdateHostProfile(ManagedObjectReference _this, HostProfileConfigSpec config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateHostProfile", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        public void EndUpdateHostProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateHostProfileAsync(ManagedObjectReference _this, HostProfileConfigSpec config) {
            this.UpdateHostProfileAsync(_this, config, null);
        }
    }
}
