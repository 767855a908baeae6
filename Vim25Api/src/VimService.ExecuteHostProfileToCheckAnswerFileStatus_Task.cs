namespace Vim25Api {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using Microsoft.Web.Services3;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        public void UpdateHostProfileAsync(ManagedObjectReference _this, HostProfileConfigSpec config, object userState) {
            if ((this.UpdateHostProfileOperationCompleted == null)) {
                this.UpdateHostProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHostProfileOperationCompleted);
            }
            this.InvokeAsync("UpdateHostProfile", new object[] {
                        _this,
                        config}, this.UpdateHostProfileOperationCompleted, userState);
        }
        
        private void OnUpdateHostProfileOperationCompleted(object arg) {
            if ((this.UpdateHostProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateHostProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileExecuteResult ExecuteHostProfile(ManagedObjectReference _this, ManagedObjectReference host, [System.Xml.Serialization.XmlElementAttribute("deferredParam")] ProfileDeferredPolicyOptionParameter[] deferredParam) {
            object[] results = this.Invoke("ExecuteHostProfile", new object[] {
                        _this,
                        host,
                        deferredParam});
            return ((ProfileExecuteResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteHostProfile(ManagedObjectReference _this, ManagedObjectReference host, ProfileDeferredPolicyOptionParameter[] deferredParam, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteHostProfile", new object[] {
                        _this,
                        host,
                        deferredParam}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileExecuteResult EndExecuteHostProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileExecuteResult)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteHostProfileAsync(ManagedObjectReference _this, ManagedObjectReference host, ProfileDeferredPolicyOptionParameter[] deferredParam) {
            this.ExecuteHostProfileAsync(_this, host, deferredParam, null);
        }
        
        /// <remarks/>
        public void ExecuteHostProfileAsync(ManagedObjectReference _this, ManagedObjectReference host, ProfileDeferredPolicyOptionParameter[] deferredParam, object userState) {
            if ((this.ExecuteHostProfileOperationCompleted == null)) {
                this.ExecuteHostProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteHostProfileOperationCompleted);
            }
            this.InvokeAsync("ExecuteHostProfile", new object[] {
                        _this,
                        host,
                        deferredParam}, this.ExecuteHostProfileOperationCompleted, userState);
        }
        
        private void OnExecuteHostProfileOperationCompleted(object arg) {
            if ((this.ExecuteHostProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteHostProfileCompleted(this, new ExecuteHostProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ApplyHostConfig_Task(ManagedObjectReference _this, ManagedObjectReference host, HostConfigSpec configSpec, [System.Xml.Serialization.XmlElementAttribute("userInput")] ProfileDeferredPolicyOptionParameter[] userInput) {
            object[] results = this.Invoke("ApplyHostConfig_Task", new object[] {
                        _this,
                        host,
                        configSpec,
                        userInput});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginApplyHostConfig_Task(ManagedObjectReference _this, ManagedObjectReference host, HostConfigSpec configSpec, ProfileDeferredPolicyOptionParameter[] userInput, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApplyHostConfig_Task", new object[] {
                        _this,
                        host,
                        configSpec,
                        userInput}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndApplyHostConfig_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ApplyHostConfig_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, HostConfigSpec configSpec, ProfileDeferredPolicyOptionParameter[] userInput) {
            this.ApplyHostConfig_TaskAsync(_this, host, configSpec, userInput, null);
        }
        
        /// <remarks/>
        public void ApplyHostConfig_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, HostConfigSpec configSpec, ProfileDeferredPolicyOptionParameter[] userInput, object userState) {
            if ((this.ApplyHostConfig_TaskOperationCompleted == null)) {
                this.ApplyHostConfig_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyHostConfig_TaskOperationCompleted);
            }
            this.InvokeAsync("ApplyHostConfig_Task", new object[] {
                        _this,
                        host,
                        configSpec,
                        userInput}, this.ApplyHostConfig_TaskOperationCompleted, userState);
        }
        
        private void OnApplyHostConfig_TaskOperationCompleted(object arg) {
            if ((this.ApplyHostConfig_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApplyHostConfig_TaskCompleted(this, new ApplyHostConfig_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostProfileManagerConfigTaskList GenerateConfigTaskList(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host) {
            object[] results = this.Invoke("GenerateConfigTaskList", new object[] {
                        _this,
                        configSpec,
                        host});
            return ((HostProfileManagerConfigTaskList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGenerateConfigTaskList(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenerateConfigTaskList", new object[] {
                        _this,
                        configSpec,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostProfileManagerConfigTaskList EndGenerateConfigTaskList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostProfileManagerConfigTaskList)(results[0]));
        }
        
        /// <remarks/>
        public void GenerateConfigTaskListAsync(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host) {
            this.GenerateConfigTaskListAsync(_this, configSpec, host, null);
        }
        
        /// <remarks/>
        public void GenerateConfigTaskListAsync(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host, object userState) {
            if ((this.GenerateConfigTaskListOperationCompleted == null)) {
                this.GenerateConfigTaskListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateConfigTaskListOperationCompleted);
            }
            this.InvokeAsync("GenerateConfigTaskList", new object[] {
                        _this,
                        configSpec,
                        host}, this.GenerateConfigTaskListOperationCompleted, userState);
        }
        
        private void OnGenerateConfigTaskListOperationCompleted(object arg) {
            if ((this.GenerateConfigTaskListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateConfigTaskListCompleted(this, new GenerateConfigTaskListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference GenerateHostProfileTaskList_Task(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host) {
            object[] results = this.Invoke("GenerateHostProfileTaskList_Task", new object[] {
                        _this,
                        configSpec,
                        host});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGenerateHostProfileTaskList_Task(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenerateHostProfileTaskList_Task", new object[] {
                        _this,
                        configSpec,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndGenerateHostProfileTaskList_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void GenerateHostProfileTaskList_TaskAsync(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host) {
            this.GenerateHostProfileTaskList_TaskAsync(_this, configSpec, host, null);
        }
        
        /// <remarks/>
        public void GenerateHostProfileTaskList_TaskAsync(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host, object userState) {
            if ((this.GenerateHostProfileTaskList_TaskOperationCompleted == null)) {
                this.GenerateHostProfileTaskList_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateHostProfileTaskList_TaskOperationCompleted);
            }
            this.InvokeAsync("GenerateHostProfileTaskList_Task", new object[] {
                        _this,
                        configSpec,
                        host}, this.GenerateHostProfileTaskList_TaskOperationCompleted, userState);
        }
        
        private void OnGenerateHostProfileTaskList_TaskOperationCompleted(object arg) {
            if ((this.GenerateHostProfileTaskList_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateHostProfileTaskList_TaskCompleted(this, new GenerateHostProfileTaskList_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileMetadata[] QueryHostProfileMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("profileName")] string[] profileName, ManagedObjectReference profile) {
            object[] results = this.Invoke("QueryHostProfileMetadata", new object[] {
                        _this,
                        profileName,
                        profile});
            return ((ProfileMetadata[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryHostProfileMetadata(ManagedObjectReference _this, string[] profileName, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryHostProfileMetadata", new object[] {
                        _this,
                        profileName,
                        profile}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileMetadata[] EndQueryHostProfileMetadata(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileMetadata[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryHostProfileMetadataAsync(ManagedObjectReference _this, string[] profileName, ManagedObjectReference profile) {
            this.QueryHostProfileMetadataAsync(_this, profileName, profile, null);
        }
        
        /// <remarks/>
        public void QueryHostProfileMetadataAsync(ManagedObjectReference _this, string[] profileName, ManagedObjectReference profile, object userState) {
            if ((this.QueryHostProfileMetadataOperationCompleted == null)) {
                this.QueryHostProfileMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryHostProfileMetadataOperationCompleted);
            }
            this.InvokeAsync("QueryHostProfileMetadata", new object[] {
                        _this,
                        profileName,
                        profile}, this.QueryHostProfileMetadataOperationCompleted, userState);
        }
        
        private void OnQueryHostProfileMetadataOperationCompleted(object arg) {
            if ((this.QueryHostProfileMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryHostProfileMetadataCompleted(this, new QueryHostProfileMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileProfileStructure QueryProfileStructure(ManagedObjectReference _this, ManagedObjectReference profile) {
            object[] results = this.Invoke("QueryProfileStructure", new object[] {
                        _this,
                        profile});
            return ((ProfileProfileStructure)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryProfileStructure(ManagedObjectReference _this, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryProfileStructure", new object[] {
                        _this,
                        profile}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileProfileStructure EndQueryProfileStructure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileProfileStructure)(results[0]));
        }
        
        /// <remarks/>
        public void QueryProfileStructureAsync(ManagedObjectReference _this, ManagedObjectReference profile) {
            this.QueryProfileStructureAsync(_this, profile, null);
        }
        
        /// <remarks/>
        public void QueryProfileStructureAsync(ManagedObjectReference _this, ManagedObjectReference profile, object userState) {
            if ((this.QueryProfileStructureOperationCompleted == null)) {
                this.QueryProfileStructureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryProfileStructureOperationCompleted);
            }
            this.InvokeAsync("QueryProfileStructure", new object[] {
                        _this,
                        profile}, this.QueryProfileStructureOperationCompleted, userState);
        }
        
        private void OnQueryProfileStructureOperationCompleted(object arg) {
            if ((this.QueryProfileStructureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryProfileStructureCompleted(this, new QueryProfileStructureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ApplyProfile CreateDefaultProfile(ManagedObjectReference _this, string profileType, string profileTypeName, ManagedObjectReference profile) {
            object[] results = this.Invoke("CreateDefaultProfile", new object[] {
                        _this,
                        profileType,
                        profileTypeName,
                        profile});
            return ((ApplyProfile)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateDefaultProfile(ManagedObjectReference _this, string profileType, string profileTypeName, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDefaultProfile", new object[] {
                        _this,
                        profileType,
                        profileTypeName,
                        profile}, callback, asyncState);
        }
        
        /// <remarks/>
        public ApplyProfile EndCreateDefaultProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ApplyProfile)(results[0]));
        }
        
        /// <remarks/>
        public void CreateDefaultProfileAsync(ManagedObjectReference _this, string profileType, string profileTypeName, ManagedObjectReference profile) {
            this.CreateDefaultProfileAsync(_this, profileType, profileTypeName, profile, null);
        }
        
        /// <remarks/>
        public void CreateDefaultProfileAsync(ManagedObjectReference _this, string profileType, string profileTypeName, ManagedObjectReference profile, object userState) {
            if ((this.CreateDefaultProfileOperationCompleted == null)) {
                this.CreateDefaultProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDefaultProfileOperationCompleted);
            }
            this.InvokeAsync("CreateDefaultProfile", new object[] {
                        _this,
                        profileType,
                        profileTypeName,
                        profile}, this.CreateDefaultProfileOperationCompleted, userState);
        }
        
        private void OnCreateDefaultProfileOperationCompleted(object arg) {
            if ((this.CreateDefaultProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDefaultProfileCompleted(this, new CreateDefaultProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpdateAnswerFile_Task(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec) {
            object[] results = this.Invoke("UpdateAnswerFile_Task", new object[] {
                        _this,
                        host,
                        configSpec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAnswerFile_Task(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateAnswerFile_Task", new object[] {
                        _this,
                        host,
                        configSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUpdateAnswerFile_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAnswerFile_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec) {
            this.UpdateAnswerFile_TaskAsync(_this, host, configSpec, null);
        }
        
        /// <remarks/>
        public void UpdateAnswerFile_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec, object userState) {
            if ((this.UpdateAnswerFile_TaskOperationCompleted == null)) {
                this.UpdateAnswerFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAnswerFile_TaskOperationCompleted);
            }
            this.InvokeAsync("UpdateAnswerFile_Task", new object[] {
                        _this,
                        host,
                        configSpec}, this.UpdateAnswerFile_TaskOperationCompleted, userState);
        }
        
        private void OnUpdateAnswerFile_TaskOperationCompleted(object arg) {
            if ((this.UpdateAnswerFile_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAnswerFile_TaskCompleted(this, new UpdateAnswerFile_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public AnswerFile RetrieveAnswerFile(ManagedObjectReference _this, ManagedObjectReference host) {
            object[] results = this.Invoke("RetrieveAnswerFile", new object[] {
                        _this,
                        host});
            return ((AnswerFile)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveAnswerFile(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveAnswerFile", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public AnswerFile EndRetrieveAnswerFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AnswerFile)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveAnswerFileAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.RetrieveAnswerFileAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void RetrieveAnswerFileAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.RetrieveAnswerFileOperationCompleted == null)) {
                this.RetrieveAnswerFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveAnswerFileOperationCompleted);
            }
            this.InvokeAsync("RetrieveAnswerFile", new object[] {
                        _this,
                        host}, this.RetrieveAnswerFileOperationCompleted, userState);
        }
        
        private void OnRetrieveAnswerFileOperationCompleted(object arg) {
            if ((this.RetrieveAnswerFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveAnswerFileCompleted(this, new RetrieveAnswerFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public AnswerFile RetrieveAnswerFileForProfile(ManagedObjectReference _this, ManagedObjectReference host, HostApplyProfile applyProfile) {
            object[] results = this.Invoke("RetrieveAnswerFileForProfile", new object[] {
                        _this,
                        host,
                        applyProfile});
            return ((AnswerFile)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveAnswerFileForProfile(ManagedObjectReference _this, ManagedObjectReference host, HostApplyProfile applyProfile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveAnswerFileForProfile", new object[] {
                        _this,
                        host,
                        applyProfile}, callback, asyncState);
        }
        
        /// <remarks/>
        public AnswerFile EndRetrieveAnswerFileForProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AnswerFile)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveAnswerFileForProfileAsync(ManagedObjectReference _this, ManagedObjectReference host, HostApplyProfile applyProfile) {
            this.RetrieveAnswerFileForProfileAsync(_this, host, applyProfile, null);
        }
        
        /// <remarks/>
        public void RetrieveAnswerFileForProfileAsync(ManagedObjectReference _this, ManagedObjectReference host, HostApplyProfile applyProfile, object userState) {
            if ((this.RetrieveAnswerFileForProfileOperationCompleted == null)) {
                this.RetrieveAnswerFileForProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveAnswerFileForProfileOperationCompleted);
            }
            this.InvokeAsync("RetrieveAnswerFileForProfile", new object[] {
                        _this,
                        host,
                        applyProfile}, this.RetrieveAnswerFileForProfileOperationCompleted, userState);
        }
        
        private void OnRetrieveAnswerFileForProfileOperationCompleted(object arg) {
            if ((this.RetrieveAnswerFileForProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveAnswerFileForProfileCompleted(this, new RetrieveAnswerFileForProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExportAnswerFile_Task(ManagedObjectReference _this, ManagedObjectReference host) {
            object[] results = this.Invoke("ExportAnswerFile_Task", new object[] {
                        _this,
                        host});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExportAnswerFile_Task(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportAnswerFile_Task", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndExportAnswerFile_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ExportAnswerFile_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.ExportAnswerFile_TaskAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void ExportAnswerFile_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.ExportAnswerFile_TaskOperationCompleted == null)) {
                this.ExportAnswerFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportAnswerFile_TaskOperationCompleted);
            }
            this.InvokeAsync("ExportAnswerFile_Task", new object[] {
                        _this,
                        host}, this.ExportAnswerFile_TaskOperationCompleted, userState);
        }
        
        private void OnExportAnswerFile_TaskOperationCompleted(object arg) {
            if ((this.ExportAnswerFile_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportAnswerFile_TaskCompleted(this, new ExportAnswerFile_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckAnswerFileStatus_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            object[] results = this.Invoke("CheckAnswerFileStatus_Task", new object[] {
                        _this,
                        host});
            return ((ManagedObjectReference)(results[0]));
        }
    }
}
