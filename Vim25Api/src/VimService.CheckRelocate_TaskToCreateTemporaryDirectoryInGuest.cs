namespace Vim25Api {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        public ManagedObjectReference EndCheckMigrate_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CheckMigrate_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, VirtualMachinePowerState state, bool stateSpecified, string[] testType) {
            this.CheckMigrate_TaskAsync(_this, vm, host, pool, state, stateSpecified, testType, null);
        }
        
        public void CheckMigrate_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, VirtualMachinePowerState state, bool stateSpecified, string[] testType, object userState) {
            if ((this.CheckMigrate_TaskOperationCompleted == null)) {
                this.CheckMigrate_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckMigrate_TaskOperationCompleted);
            }
            this.InvokeAsync("CheckMigrate_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        state,
                        stateSpecified,
                        testType}, this.CheckMigrate_TaskOperationCompleted, userState);
        }

        private void OnCheckMigrate_TaskOperationCompleted(object arg)
        {
            if ((this.CheckMigrate_TaskCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckMigrate_TaskCompleted(this, new CheckMigrate_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckRelocate_Task(ManagedObjectReference _this, ManagedObjectReference vm, VirtualMachineRelocateSpec spec, [System.Xml.Serialization.XmlElementAttribute("testType")] string[] testType) {
            object[] results = this.Invoke("CheckRelocate_Task", new object[] {
                        _this,
                        vm,
                        spec,
                        testType});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckRelocate_Task(ManagedObjectReference _this, ManagedObjectReference vm, VirtualMachineRelocateSpec spec, string[] testType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckRelocate_Task", new object[] {
                        _this,
                        vm,
                        spec,
                        testType}, callback, asyncState);
        }
        
        public ManagedObjectReference EndCheckRelocate_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void CheckRelocate_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, VirtualMachineRelocateSpec spec, string[] testType) {
            this.CheckRelocate_TaskAsync(_this, vm, spec, testType, null);
        }
        
        public void CheckRelocate_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, VirtualMachineRelocateSpec spec, string[] testType, object userState) {
            if ((this.CheckRelocate_TaskOperationCompleted == null)) {
                this.CheckRelocate_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckRelocate_TaskOperationCompleted);
            }
            this.InvokeAsync("CheckRelocate_Task", new object[] {
                        _this,
                        vm,
                        spec,
                        testType}, this.CheckRelocate_TaskOperationCompleted, userState);
        }

        private void OnCheckRelocate_TaskOperationCompleted(object arg)
        {
            if ((this.CheckRelocate_TaskCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckRelocate_TaskCompleted(this, new CheckRelocate_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth) {
            this.Invoke("ValidateCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth});
        }
        
        public System.IAsyncResult BeginValidateCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth}, callback, asyncState);
        }
        
        public void EndValidateCredentialsInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ValidateCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth) {
            this.ValidateCredentialsInGuestAsync(_this, vm, auth, null);
        }
        
        public void ValidateCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, object userState) {
            if ((this.ValidateCredentialsInGuestOperationCompleted == null)) {
                this.ValidateCredentialsInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateCredentialsInGuestOperationCompleted);
            }
            this.InvokeAsync("ValidateCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth}, this.ValidateCredentialsInGuestOperationCompleted, userState);
        }

        private void OnValidateCredentialsInGuestOperationCompleted(object arg)
        {
            if ((this.ValidateCredentialsInGuestCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateCredentialsInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestAuthentication AcquireCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication requestedAuth, long sessionID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sessionIDSpecified) {
            object[] results = this.Invoke("AcquireCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        requestedAuth,
                        sessionID,
                        sessionIDSpecified});
            return ((GuestAuthentication)(results[0]));
        }
        
        public System.IAsyncResult BeginAcquireCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication requestedAuth, long sessionID, bool sessionIDSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        requestedAuth,
                        sessionID,
                        sessionIDSpecified}, callback, asyncState);
        }
        
        public GuestAuthentication EndAcquireCredentialsInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GuestAuthentication)(results[0]));
        }
        
        public void AcquireCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication requestedAuth, long sessionID, bool sessionIDSpecified) {
            this.AcquireCredentialsInGuestAsync(_this, vm, requestedAuth, sessionID, sessionIDSpecified, null);
        }
        
        public void AcquireCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication requestedAuth, long sessionID, bool sessionIDSpecified, object userState) {
            if ((this.AcquireCredentialsInGuestOperationCompleted == null)) {
                this.AcquireCredentialsInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireCredentialsInGuestOperationCompleted);
            }
            this.InvokeAsync("AcquireCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        requestedAuth,
                        sessionID,
                        sessionIDSpecified}, this.AcquireCredentialsInGuestOperationCompleted, userState);
        }

        private void OnAcquireCredentialsInGuestOperationCompleted(object arg)
        {
            if ((this.AcquireCredentialsInGuestCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireCredentialsInGuestCompleted(this, new AcquireCredentialsInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReleaseCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth) {
            this.Invoke("ReleaseCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth});
        }
        
        public System.IAsyncResult BeginReleaseCredentialsInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth}, callback, asyncState);
        }
        
        public void EndReleaseCredentialsInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ReleaseCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth) {
            this.ReleaseCredentialsInGuestAsync(_this, vm, auth, null);
        }
        
        public void ReleaseCredentialsInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, object userState) {
            if ((this.ReleaseCredentialsInGuestOperationCompleted == null)) {
                this.ReleaseCredentialsInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseCredentialsInGuestOperationCompleted);
            }
            this.InvokeAsync("ReleaseCredentialsInGuest", new object[] {
                        _this,
                        vm,
                        auth}, this.ReleaseCredentialsInGuestOperationCompleted, userState);
        }

        private void OnReleaseCredentialsInGuestOperationCompleted(object arg)
        {
            if ((this.ReleaseCredentialsInGuestCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseCredentialsInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MakeDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories) {
            this.Invoke("MakeDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        createParentDirectories});
        }
        
        public System.IAsyncResult BeginMakeDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MakeDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        createParentDirectories}, callback, asyncState);
        }
        
        public void EndMakeDirectoryInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void MakeDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories) {
            this.MakeDirectoryInGuestAsync(_this, vm, auth, directoryPath, createParentDirectories, null);
        }
        
        public void MakeDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories, object userState) {
            if ((this.MakeDirectoryInGuestOperationCompleted == null)) {
                this.MakeDirectoryInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeDirectoryInGuestOperationCompleted);
            }
            this.InvokeAsync("MakeDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        createParentDirectories}, this.MakeDirectoryInGuestOperationCompleted, userState);
        }

        private void OnMakeDirectoryInGuestOperationCompleted(object arg)
        {
            if ((this.MakeDirectoryInGuestCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakeDirectoryInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath) {
            this.Invoke("DeleteFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath});
        }
        
        public System.IAsyncResult BeginDeleteFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath}, callback, asyncState);
        }
        
        public void EndDeleteFileInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath) {
            this.DeleteFileInGuestAsync(_this, vm, auth, filePath, null);
        }
        
        public void DeleteFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, object userState) {
            if ((this.DeleteFileInGuestOperationCompleted == null)) {
                this.DeleteFileInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileInGuestOperationCompleted);
            }
            this.InvokeAsync("DeleteFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath}, this.DeleteFileInGuestOperationCompleted, userState);
        }

        private void OnDeleteFileInGuestOperationCompleted(object arg)
        {
            if ((this.DeleteFileInGuestCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFileInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool recursive) {
            this.Invoke("DeleteDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        recursive});
        }
        
        public System.IAsyncResult BeginDeleteDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        recursive}, callback, asyncState);
        }
        
        public void EndDeleteDirectoryInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool recursive) {
            this.DeleteDirectoryInGuestAsync(_this, vm, auth, directoryPath, recursive, null);
        }
        
        public void DeleteDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool recursive, object userState) {
            if ((this.DeleteDirectoryInGuestOperationCompleted == null)) {
                this.DeleteDirectoryInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryInGuestOperationCompleted);
            }
            this.InvokeAsync("DeleteDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        directoryPath,
                        recursive}, this.DeleteDirectoryInGuestOperationCompleted, userState);
        }

        private void OnDeleteDirectoryInGuestOperationCompleted(object arg)
        {
            if ((this.DeleteDirectoryInGuestCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDirectoryInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcDirectoryPath, string dstDirectoryPath) {
            this.Invoke("MoveDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcDirectoryPath,
                        dstDirectoryPath});
        }
        
        public System.IAsyncResult BeginMoveDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcDirectoryPath, string dstDirectoryPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcDirectoryPath,
                        dstDirectoryPath}, callback, asyncState);
        }
        
        public void EndMoveDirectoryInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void MoveDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcDirectoryPath, string dstDirectoryPath) {
            this.MoveDirectoryInGuestAsync(_this, vm, auth, srcDirectoryPath, dstDirectoryPath, null);
        }
        
        public void MoveDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcDirectoryPath, string dstDirectoryPath, object userState) {
            if ((this.MoveDirectoryInGuestOperationCompleted == null)) {
                this.MoveDirectoryInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveDirectoryInGuestOperationCompleted);
            }
            this.InvokeAsync("MoveDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcDirectoryPath,
                        dstDirectoryPath}, this.MoveDirectoryInGuestOperationCompleted, userState);
        }

        private void OnMoveDirectoryInGuestOperationCompleted(object arg)
        {
            if ((this.MoveDirectoryInGuestCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveDirectoryInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcFilePath, string dstFilePath, bool overwrite) {
            this.Invoke("MoveFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcFilePath,
                        dstFilePath,
                        overwrite});
        }
        
        public System.IAsyncResult BeginMoveFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcFilePath, string dstFilePath, bool overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcFilePath,
                        dstFilePath,
                        overwrite}, callback, asyncState);
        }
        
        public void EndMoveFileInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void MoveFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcFilePath, string dstFilePath, bool overwrite) {
            this.MoveFileInGuestAsync(_this, vm, auth, srcFilePath, dstFilePath, overwrite, null);
        }
        
        public void MoveFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcFilePath, string dstFilePath, bool overwrite, object userState) {
            if ((this.MoveFileInGuestOperationCompleted == null)) {
                this.MoveFileInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveFileInGuestOperationCompleted);
            }
            this.InvokeAsync("MoveFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        srcFilePath,
                        dstFilePath,
                        overwrite}, this.MoveFileInGuestOperationCompleted, userState);
        }

        private void OnMoveFileInGuestOperationCompleted(object arg)
        {
            if ((this.MoveFileInGuestCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveFileInGuestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string CreateTemporaryFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath) {
            object[] results = this.Invoke("CreateTemporaryFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateTemporaryFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateTemporaryFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath}, callback, asyncState);
        }
        
        public string EndCreateTemporaryFileInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void CreateTemporaryFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath) {
            this.CreateTemporaryFileInGuestAsync(_this, vm, auth, prefix, suffix, directoryPath, null);
        }
        
        public void CreateTemporaryFileInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath, object userState) {
            if ((this.CreateTemporaryFileInGuestOperationCompleted == null)) {
                this.CreateTemporaryFileInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTemporaryFileInGuestOperationCompleted);
            }
            this.InvokeAsync("CreateTemporaryFileInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath}, this.CreateTemporaryFileInGuestOperationCompleted, userState);
        }

        private void OnCreateTemporaryFileInGuestOperationCompleted(object arg)
        {
            if ((this.CreateTemporaryFileInGuestCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTemporaryFileInGuestCompleted(this, new CreateTemporaryFileInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string CreateTemporaryDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath) {
            object[] results = this.Invoke("CreateTemporaryDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateTemporaryDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateTemporaryDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath}, callback, asyncState);
        }
        
        public string EndCreateTemporaryDirectoryInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
