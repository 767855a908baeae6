namespace Vim25Api {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        public void ApplyStorageDrsRecommendation_TaskAsync(ManagedObjectReference _this, string[] key, object userState) {
            if ((this.ApplyStorageDrsRecommendation_TaskOperationCompleted == null)) {
                this.ApplyStorageDrsRecommendation_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyStorageDrsRecommendation_TaskOperationCompleted);
            }
            this.InvokeAsync("ApplyStorageDrsRecommendation_Task", new object[] {
                        _this,
                        key}, this.ApplyStorageDrsRecommendation_TaskOperationCompleted, userState);
        }
        
        private void OnApplyStorageDrsRecommendation_TaskOperationCompleted(object arg) {
            if ((this.ApplyStorageDrsRecommendation_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApplyStorageDrsRecommendation_TaskCompleted(this, new ApplyStorageDrsRecommendation_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelStorageDrsRecommendation(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("key")] string[] key) {
            this.Invoke("CancelStorageDrsRecommendation", new object[] {
                        _this,
                        key});
        }
        
        public System.IAsyncResult BeginCancelStorageDrsRecommendation(ManagedObjectReference _this, string[] key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelStorageDrsRecommendation", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        public void EndCancelStorageDrsRecommendation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CancelStorageDrsRecommendationAsync(ManagedObjectReference _this, string[] key) {
            this.CancelStorageDrsRecommendationAsync(_this, key, null);
        }
        
        public void CancelStorageDrsRecommendationAsync(ManagedObjectReference _this, string[] key, object userState) {
            if ((this.CancelStorageDrsRecommendationOperationCompleted == null)) {
                this.CancelStorageDrsRecommendationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelStorageDrsRecommendationOperationCompleted);
            }
            this.InvokeAsync("CancelStorageDrsRecommendation", new object[] {
                        _this,
                        key}, this.CancelStorageDrsRecommendationOperationCompleted, userState);
        }
        
        private void OnCancelStorageDrsRecommendationOperationCompleted(object arg) {
            if ((this.CancelStorageDrsRecommendationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelStorageDrsRecommendationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshStorageDrsRecommendation(ManagedObjectReference _this, ManagedObjectReference pod) {
            this.Invoke("RefreshStorageDrsRecommendation", new object[] {
                        _this,
                        pod});
        }
        
        public System.IAsyncResult BeginRefreshStorageDrsRecommendation(ManagedObjectReference _this, ManagedObjectReference pod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshStorageDrsRecommendation", new object[] {
                        _this,
                        pod}, callback, asyncState);
        }
        
        public void EndRefreshStorageDrsRecommendation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RefreshStorageDrsRecommendationAsync(ManagedObjectReference _this, ManagedObjectReference pod) {
            this.RefreshStorageDrsRecommendationAsync(_this, pod, null);
        }
        
        public void RefreshStorageDrsRecommendationAsync(ManagedObjectReference _this, ManagedObjectReference pod, object userState) {
            if ((this.RefreshStorageDrsRecommendationOperationCompleted == null)) {
                this.RefreshStorageDrsRecommendationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshStorageDrsRecommendationOperationCompleted);
            }
            this.InvokeAsync("RefreshStorageDrsRecommendation", new object[] {
                        _this,
                        pod}, this.RefreshStorageDrsRecommendationOperationCompleted, userState);
        }
        
        private void OnRefreshStorageDrsRecommendationOperationCompleted(object arg) {
            if ((this.RefreshStorageDrsRecommendationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshStorageDrsRecommendationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureStorageDrsForPod_Task(ManagedObjectReference _this, ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify) {
            object[] results = this.Invoke("ConfigureStorageDrsForPod_Task", new object[] {
                        _this,
                        pod,
                        spec,
                        modify});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginConfigureStorageDrsForPod_Task(ManagedObjectReference _this, ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureStorageDrsForPod_Task", new object[] {
                        _this,
                        pod,
                        spec,
                        modify}, callback, asyncState);
        }
        
        public ManagedObjectReference EndConfigureStorageDrsForPod_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ConfigureStorageDrsForPod_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify) {
            this.ConfigureStorageDrsForPod_TaskAsync(_this, pod, spec, modify, null);
        }
        
        public void ConfigureStorageDrsForPod_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify, object userState) {
            if ((this.ConfigureStorageDrsForPod_TaskOperationCompleted == null)) {
                this.ConfigureStorageDrsForPod_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureStorageDrsForPod_TaskOperationCompleted);
            }
            this.InvokeAsync("ConfigureStorageDrsForPod_Task", new object[] {
                        _this,
                        pod,
                        spec,
                        modify}, this.ConfigureStorageDrsForPod_TaskOperationCompleted, userState);
        }
        
        private void OnConfigureStorageDrsForPod_TaskOperationCompleted(object arg) {
            if ((this.ConfigureStorageDrsForPod_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfigureStorageDrsForPod_TaskCompleted(this, new ConfigureStorageDrsForPod_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StoragePlacementResult RecommendDatastores(ManagedObjectReference _this, StoragePlacementSpec storageSpec) {
            object[] results = this.Invoke("RecommendDatastores", new object[] {
                        _this,
                        storageSpec});
            return ((StoragePlacementResult)(results[0]));
        }
        
        public System.IAsyncResult BeginRecommendDatastores(ManagedObjectReference _this, StoragePlacementSpec storageSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RecommendDatastores", new object[] {
                        _this,
                        storageSpec}, callback, asyncState);
        }
        
        public StoragePlacementResult EndRecommendDatastores(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StoragePlacementResult)(results[0]));
        }
        
        public void RecommendDatastoresAsync(ManagedObjectReference _this, StoragePlacementSpec storageSpec) {
            this.RecommendDatastoresAsync(_this, storageSpec, null);
        }
        
        public void RecommendDatastoresAsync(ManagedObjectReference _this, StoragePlacementSpec storageSpec, object userState) {
            if ((this.RecommendDatastoresOperationCompleted == null)) {
                this.RecommendDatastoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecommendDatastoresOperationCompleted);
            }
            this.InvokeAsync("RecommendDatastores", new object[] {
                        _this,
                        storageSpec}, this.RecommendDatastoresOperationCompleted, userState);
        }
        
        private void OnRecommendDatastoresOperationCompleted(object arg) {
            if ((this.RecommendDatastoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecommendDatastoresCompleted(this, new RecommendDatastoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelTask(ManagedObjectReference _this) {
            this.Invoke("CancelTask", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginCancelTask(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelTask", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndCancelTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CancelTaskAsync(ManagedObjectReference _this) {
            this.CancelTaskAsync(_this, null);
        }
        
        public void CancelTaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.CancelTaskOperationCompleted == null)) {
                this.CancelTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelTaskOperationCompleted);
            }
            this.InvokeAsync("CancelTask", new object[] {
                        _this}, this.CancelTaskOperationCompleted, userState);
        }
        
        private void OnCancelTaskOperationCompleted(object arg) {
            if ((this.CancelTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateProgress(ManagedObjectReference _this, int percentDone) {
            this.Invoke("UpdateProgress", new object[] {
                        _this,
                        percentDone});
        }
        
        public System.IAsyncResult BeginUpdateProgress(ManagedObjectReference _this, int percentDone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateProgress", new object[] {
                        _this,
                        percentDone}, callback, asyncState);
        }
        
        public void EndUpdateProgress(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateProgressAsync(ManagedObjectReference _this, int percentDone) {
            this.UpdateProgressAsync(_this, percentDone, null);
        }
        
        public void UpdateProgressAsync(ManagedObjectReference _this, int percentDone, object userState) {
            if ((this.UpdateProgressOperationCompleted == null)) {
                this.UpdateProgressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProgressOperationCompleted);
            }
            this.InvokeAsync("UpdateProgress", new object[] {
                        _this,
                        percentDone}, this.UpdateProgressOperationCompleted, userState);
        }
        
        private void OnUpdateProgressOperationCompleted(object arg) {
            if ((this.UpdateProgressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateProgressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetTaskState(ManagedObjectReference _this, TaskInfoState state, object result, LocalizedMethodFault fault) {
            this.Invoke("SetTaskState", new object[] {
                        _this,
                        state,
                        result,
                        fault});
        }
        
        public System.IAsyncResult BeginSetTaskState(ManagedObjectReference _this, TaskInfoState state, object result, LocalizedMethodFault fault, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTaskState", new object[] {
                        _this,
                        state,
                        result,
                        fault}, callback, asyncState);
        }
        
        public void EndSetTaskState(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetTaskStateAsync(ManagedObjectReference _this, TaskInfoState state, object result, LocalizedMethodFault fault) {
            this.SetTaskStateAsync(_this, state, result, fault, null);
        }
        
        public void SetTaskStateAsync(ManagedObjectReference _this, TaskInfoState state, object result, LocalizedMethodFault fault, object userState) {
            if ((this.SetTaskStateOperationCompleted == null)) {
                this.SetTaskStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTaskStateOperationCompleted);
            }
            this.InvokeAsync("SetTaskState", new object[] {
                        _this,
                        state,
                        result,
                        fault}, this.SetTaskStateOperationCompleted, userState);
        }
        
        private void OnSetTaskStateOperationCompleted(object arg) {
            if ((this.SetTaskStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTaskStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetTaskDescription(ManagedObjectReference _this, LocalizableMessage description) {
            this.Invoke("SetTaskDescription", new object[] {
                        _this,
                        description});
        }
        
        public System.IAsyncResult BeginSetTaskDescription(ManagedObjectReference _this, LocalizableMessage description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTaskDescription", new object[] {
                        _this,
                        description}, callback, asyncState);
        }
        
        public void EndSetTaskDescription(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetTaskDescriptionAsync(ManagedObjectReference _this, LocalizableMessage description) {
            this.SetTaskDescriptionAsync(_this, description, null);
        }
        
        public void SetTaskDescriptionAsync(ManagedObjectReference _this, LocalizableMessage description, object userState) {
            if ((this.SetTaskDescriptionOperationCompleted == null)) {
                this.SetTaskDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTaskDescriptionOperationCompleted);
            }
            this.InvokeAsync("SetTaskDescription", new object[] {
                        _this,
                        description}, this.SetTaskDescriptionOperationCompleted, userState);
        }
        
        private void OnSetTaskDescriptionOperationCompleted(object arg) {
            if ((this.SetTaskDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTaskDescriptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public TaskInfo[] ReadNextTasks(ManagedObjectReference _this, int maxCount) {
            object[] results = this.Invoke("ReadNextTasks", new object[] {
                        _this,
                        maxCount});
            return ((TaskInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginReadNextTasks(ManagedObjectReference _this, int maxCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReadNextTasks", new object[] {
                        _this,
                        maxCount}, callback, asyncState);
        }
        
        public TaskInfo[] EndReadNextTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        public void ReadNextTasksAsync(ManagedObjectReference _this, int maxCount) {
            this.ReadNextTasksAsync(_this, maxCount, null);
        }
        
        public void ReadNextTasksAsync(ManagedObjectReference _this, int maxCount, object userState) {
            if ((this.ReadNextTasksOperationCompleted == null)) {
                this.ReadNextTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadNextTasksOperationCompleted);
            }
            this.InvokeAsync("ReadNextTasks", new object[] {
                        _this,
                        maxCount}, this.ReadNextTasksOperationCompleted, userState);
        }
        
        private void OnReadNextTasksOperationCompleted(object arg) {
            if ((this.ReadNextTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadNextTasksCompleted(this, new ReadNextTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public TaskInfo[] ReadPreviousTasks(ManagedObjectReference _this, int maxCount) {
            object[] results = this.Invoke("ReadPreviousTasks", new object[] {
                        _this,
                        maxCount});
            return ((TaskInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginReadPreviousTasks(ManagedObjectReference _this, int maxCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReadPreviousTasks", new object[] {
                        _this,
                        maxCount}, callback, asyncState);
        }
        
        public TaskInfo[] EndReadPreviousTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        public void ReadPreviousTasksAsync(ManagedObjectReference _this, int maxCount) {
            this.ReadPreviousTasksAsync(_this, maxCount, null);
        }
        
        public void ReadPreviousTasksAsync(ManagedObjectReference _this, int maxCount, object userState) {
            if ((this.ReadPreviousTasksOperationCompleted == null)) {
                this.ReadPreviousTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadPreviousTasksOperationCompleted);
            }
            this.InvokeAsync("ReadPreviousTasks", new object[] {
                        _this,
                        maxCount}, this.ReadPreviousTasksOperationCompleted, userState);
        }
        
        private void OnReadPreviousTasksOperationCompleted(object arg) {
            if ((this.ReadPreviousTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadPreviousTasksCompleted(this, new ReadPreviousTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateCollectorForTasks(ManagedObjectReference _this, TaskFilterSpec filter) {
            object[] results = this.Invoke("CreateCollectorForTasks", new object[] {
                        _this,
                        filter});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateCollectorForTasks(ManagedObjectReference _this, TaskFilterSpec filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateCollectorForTasks", new object[] {
                        _this,
                        filter}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCreateCollectorForTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CreateCollectorForTasksAsync(ManagedObjectReference _this, TaskFilterSpec filter) {
            this.CreateCollectorForTasksAsync(_this, filter, null);
        }
        
        public void CreateCollectorForTasksAsync(ManagedObjectReference _this, TaskFilterSpec filter, object userState) {
            if ((this.CreateCollectorForTasksOperationCompleted == null)) {
                this.CreateCollectorForTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCollectorForTasksOperationCompleted);
            }
            this.InvokeAsync("CreateCollectorForTasks", new object[] {
                        _this,
                        filter}, this.CreateCollectorForTasksOperationCompleted, userState);
        }
        
        private void OnCreateCollectorForTasksOperationCompleted(object arg) {
            if ((this.CreateCollectorForTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCollectorForTasksCompleted(this, new CreateCollectorForTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public TaskInfo CreateTask(ManagedObjectReference _this, ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey) {
            object[] results = this.Invoke("CreateTask", new object[] {
                        _this,
                        obj,
                        taskTypeId,
                        initiatedBy,
                        cancelable,
                        parentTaskKey});
            return ((TaskInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateTask(ManagedObjectReference _this, ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateTask", new object[] {
                        _this,
                        obj,
                        taskTypeId,
                        initiatedBy,
                        cancelable,
                        parentTaskKey}, callback, asyncState);
        }
        
        public TaskInfo EndCreateTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo)(results[0]));
        }
        
        public void CreateTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey) {
            this.CreateTaskAsync(_this, obj, taskTypeId, initiatedBy, cancelable, parentTaskKey, null);
        }
        
        public void CreateTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, object userState) {
            if ((this.CreateTaskOperationCompleted == null)) {
                this.CreateTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTaskOperationCompleted);
            }
            this.InvokeAsync("CreateTask", new object[] {
                        _this,
                        obj,
                        taskTypeId,
                        initiatedBy,
                        cancelable,
                        parentTaskKey}, this.CreateTaskOperationCompleted, userState);
        }
        
        private void OnCreateTaskOperationCompleted(object arg) {
            if ((this.CreateTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTaskCompleted(this, new CreateTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSearchResult[] RetrieveUserGroups(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups) {
            object[] results = this.Invoke("RetrieveUserGroups", new object[] {
                        _this,
                        domain,
                        searchStr,
                        belongsToGroup,
                        belongsToUser,
                        exactMatch,
                        findUsers,
                        findGroups});
            return ((UserSearchResult[])(results[0]));
        }
        
        public System.IAsyncResult BeginRetrieveUserGroups(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveUserGroups", new object[] {
                        _this,
                        domain,
                        searchStr,
                        belongsToGroup,
                        belongsToUser,
                        exactMatch,
                        findUsers,
                        findGroups}, callback, asyncState);
        }
        
        public UserSearchResult[] EndRetrieveUserGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSearchResult[])(results[0]));
        }
    }
}
