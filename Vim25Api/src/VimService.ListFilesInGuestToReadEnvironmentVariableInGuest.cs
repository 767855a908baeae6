namespace Vim25Api {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using Microsoft.Web.Services3;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public void CreateTemporaryDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath) {
            this.CreateTemporaryDirectoryInGuestAsync(_this, vm, auth, prefix, suffix, directoryPath, null);
        }
        
        public void CreateTemporaryDirectoryInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath, object userState) {
            if ((this.CreateTemporaryDirectoryInGuestOperationCompleted == null)) {
                this.CreateTemporaryDirectoryInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTemporaryDirectoryInGuestOperationCompleted);
            }
            this.InvokeAsync("CreateTemporaryDirectoryInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        prefix,
                        suffix,
                        directoryPath}, this.CreateTemporaryDirectoryInGuestOperationCompleted, userState);
        }
        
        private void OnCreateTemporaryDirectoryInGuestOperationCompleted(object arg) {
            if ((this.xg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xg(this, new CreateTemporaryDirectoryInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestListFileInfo ListFilesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, int index, [System.Xml.Serialization.XmlIgnoreAttribute()] bool indexSpecified, int maxResults, [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxResultsSpecified, string matchPattern) {
            object[] results = this.Invoke("ListFilesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath,
                        index,
                        indexSpecified,
                        maxResults,
                        maxResultsSpecified,
                        matchPattern});
            return ((GuestListFileInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginListFilesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, int index, bool indexSpecified, int maxResults, bool maxResultsSpecified, string matchPattern, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListFilesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath,
                        index,
                        indexSpecified,
                        maxResults,
                        maxResultsSpecified,
                        matchPattern}, callback, asyncState);
        }
        
        public GuestListFileInfo EndListFilesInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GuestListFileInfo)(results[0]));
        }
        
        public void ListFilesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, int index, bool indexSpecified, int maxResults, bool maxResultsSpecified, string matchPattern) {
            this.ListFilesInGuestAsync(_this, vm, auth, filePath, index, indexSpecified, maxResults, maxResultsSpecified, matchPattern, null);
        }
        
        public void ListFilesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, int index, bool indexSpecified, int maxResults, bool maxResultsSpecified, string matchPattern, object userState) {
            if ((this.ListFilesInGuestOperationCompleted == null)) {
                this.ListFilesInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListFilesInGuestOperationCompleted);
            }
            this.InvokeAsync("ListFilesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        filePath,
                        index,
                        indexSpecified,
                        maxResults,
                        maxResultsSpecified,
                        matchPattern}, this.ListFilesInGuestOperationCompleted, userState);
        }
        
        private void OnListFilesInGuestOperationCompleted(object arg) {
            if ((this.xh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xh(this, new ListFilesInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeFileAttributesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes) {
            this.Invoke("ChangeFileAttributesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes});
        }
        
        public System.IAsyncResult BeginChangeFileAttributesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeFileAttributesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes}, callback, asyncState);
        }
        
        public void EndChangeFileAttributesInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ChangeFileAttributesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes) {
            this.ChangeFileAttributesInGuestAsync(_this, vm, auth, guestFilePath, fileAttributes, null);
        }
        
        public void ChangeFileAttributesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, object userState) {
            if ((this.ChangeFileAttributesInGuestOperationCompleted == null)) {
                this.ChangeFileAttributesInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeFileAttributesInGuestOperationCompleted);
            }
            this.InvokeAsync("ChangeFileAttributesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes}, this.ChangeFileAttributesInGuestOperationCompleted, userState);
        }
        
        private void OnChangeFileAttributesInGuestOperationCompleted(object arg) {
            if ((this.xi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xi(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public FileTransferInformation InitiateFileTransferFromGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath) {
            object[] results = this.Invoke("InitiateFileTransferFromGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath});
            return ((FileTransferInformation)(results[0]));
        }
        
        public System.IAsyncResult BeginInitiateFileTransferFromGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitiateFileTransferFromGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath}, callback, asyncState);
        }
        
        public FileTransferInformation EndInitiateFileTransferFromGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileTransferInformation)(results[0]));
        }
        
        public void InitiateFileTransferFromGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath) {
            this.InitiateFileTransferFromGuestAsync(_this, vm, auth, guestFilePath, null);
        }
        
        public void InitiateFileTransferFromGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, object userState) {
            if ((this.InitiateFileTransferFromGuestOperationCompleted == null)) {
                this.InitiateFileTransferFromGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateFileTransferFromGuestOperationCompleted);
            }
            this.InvokeAsync("InitiateFileTransferFromGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath}, this.InitiateFileTransferFromGuestOperationCompleted, userState);
        }
        
        private void OnInitiateFileTransferFromGuestOperationCompleted(object arg) {
            if ((this.xj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xj(this, new InitiateFileTransferFromGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string InitiateFileTransferToGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, long fileSize, bool overwrite) {
            object[] results = this.Invoke("InitiateFileTransferToGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes,
                        fileSize,
                        overwrite});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInitiateFileTransferToGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, long fileSize, bool overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitiateFileTransferToGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes,
                        fileSize,
                        overwrite}, callback, asyncState);
        }
        
        public string EndInitiateFileTransferToGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InitiateFileTransferToGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, long fileSize, bool overwrite) {
            this.InitiateFileTransferToGuestAsync(_this, vm, auth, guestFilePath, fileAttributes, fileSize, overwrite, null);
        }
        
        public void InitiateFileTransferToGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, long fileSize, bool overwrite, object userState) {
            if ((this.InitiateFileTransferToGuestOperationCompleted == null)) {
                this.InitiateFileTransferToGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateFileTransferToGuestOperationCompleted);
            }
            this.InvokeAsync("InitiateFileTransferToGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        guestFilePath,
                        fileAttributes,
                        fileSize,
                        overwrite}, this.InitiateFileTransferToGuestOperationCompleted, userState);
        }
        
        private void OnInitiateFileTransferToGuestOperationCompleted(object arg) {
            if ((this.xk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xk(this, new InitiateFileTransferToGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public long StartProgramInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec) {
            object[] results = this.Invoke("StartProgramInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        spec});
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BeginStartProgramInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartProgramInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        spec}, callback, asyncState);
        }
        
        public long EndStartProgramInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void StartProgramInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec) {
            this.StartProgramInGuestAsync(_this, vm, auth, spec, null);
        }
        
        public void StartProgramInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec, object userState) {
            if ((this.StartProgramInGuestOperationCompleted == null)) {
                this.StartProgramInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartProgramInGuestOperationCompleted);
            }
            this.InvokeAsync("StartProgramInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        spec}, this.StartProgramInGuestOperationCompleted, userState);
        }
        
        private void OnStartProgramInGuestOperationCompleted(object arg) {
            if ((this.xl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xl(this, new StartProgramInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestProcessInfo[] ListProcessesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, [System.Xml.Serialization.XmlElementAttribute("pids")] long[] pids) {
            object[] results = this.Invoke("ListProcessesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pids});
            return ((GuestProcessInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginListProcessesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long[] pids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListProcessesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pids}, callback, asyncState);
        }
        
        public GuestProcessInfo[] EndListProcessesInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GuestProcessInfo[])(results[0]));
        }
        
        public void ListProcessesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long[] pids) {
            this.ListProcessesInGuestAsync(_this, vm, auth, pids, null);
        }
        
        public void ListProcessesInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long[] pids, object userState) {
            if ((this.ListProcessesInGuestOperationCompleted == null)) {
                this.ListProcessesInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListProcessesInGuestOperationCompleted);
            }
            this.InvokeAsync("ListProcessesInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pids}, this.ListProcessesInGuestOperationCompleted, userState);
        }
        
        private void OnListProcessesInGuestOperationCompleted(object arg) {
            if ((this.xm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xm(this, new ListProcessesInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TerminateProcessInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long pid) {
            this.Invoke("TerminateProcessInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pid});
        }
        
        public System.IAsyncResult BeginTerminateProcessInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long pid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TerminateProcessInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pid}, callback, asyncState);
        }
        
        public void EndTerminateProcessInGuest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void TerminateProcessInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long pid) {
            this.TerminateProcessInGuestAsync(_this, vm, auth, pid, null);
        }
        
        public void TerminateProcessInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long pid, object userState) {
            if ((this.TerminateProcessInGuestOperationCompleted == null)) {
                this.TerminateProcessInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTerminateProcessInGuestOperationCompleted);
            }
            this.InvokeAsync("TerminateProcessInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        pid}, this.TerminateProcessInGuestOperationCompleted, userState);
        }
        
        private void OnTerminateProcessInGuestOperationCompleted(object arg) {
            if ((this.xn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xn(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] ReadEnvironmentVariableInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, [System.Xml.Serialization.XmlElementAttribute("names")] string[] names) {
            object[] results = this.Invoke("ReadEnvironmentVariableInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        names});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginReadEnvironmentVariableInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReadEnvironmentVariableInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        names}, callback, asyncState);
        }
        
        public string[] EndReadEnvironmentVariableInGuest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void ReadEnvironmentVariableInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string[] names) {
            this.ReadEnvironmentVariableInGuestAsync(_this, vm, auth, names, null);
        }
        
        public void ReadEnvironmentVariableInGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string[] names, object userState) {
            if ((this.ReadEnvironmentVariableInGuestOperationCompleted == null)) {
                this.ReadEnvironmentVariableInGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadEnvironmentVariableInGuestOperationCompleted);
            }
            this.InvokeAsync("ReadEnvironmentVariableInGuest", new object[] {
                        _this,
                        vm,
                        auth,
                        names}, this.ReadEnvironmentVariableInGuestOperationCompleted, userState);
        }
        
        private void OnReadEnvironmentVariableInGuestOperationCompleted(object arg) {
            if ((this.xo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xo(this, new ReadEnvironmentVariableInGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ManagedObjectReference {
        
        private string typeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReadEnvironmentVariableInGuestRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference vmField;
        
        private GuestAuthentication authField;
        
        private string[] namesField;
        
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        public GuestAuthentication auth {
            get {
                return this.authField;
            }
            set {
                this.authField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("names")]
        public string[] names {
            get {
                return this.namesField;
            }
            set {
                this.namesField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DynamicData {
        
        private string dynamicTypeField;
        
        private DynamicProperty[] dynamicPropertyField;
        
        public string dynamicType {
            get {
                return this.dynamicTypeField;
            }
            set {
                this.dynamicTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dynamicProperty")]
        public DynamicProperty[] dynamicProperty {
            get {
                return this.dynamicPropertyField;
            }
            set {
                this.dynamicPropertyField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GuestAuthentication : DynamicData {
        
        private bool interactiveSessionField;
        
        public bool interactiveSession {
            get {
                return this.interactiveSessionField;
            }
            set {
                this.interactiveSessionField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DynamicProperty {
        
        private string nameField;
        
        private object valField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public object val {
            get {
                return this.valField;
            }
            set {
                this.valField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VsanHostClusterStatus : DynamicData {

        private string uuidField;

        private string nodeUuidField;

        private string healthField;

        private VsanHostClusterStatusState nodeStateField;

        private string[] memberUuidField;

        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        public string nodeUuid {
            get {
                return this.nodeUuidField;
            }
            set {
                this.nodeUuidField = value;
            }
        }
        
        public string health {
            get {
                return this.healthField;
            }
            set {
                this.healthField = value;
            }
        }
        
        public VsanHostClusterStatusState nodeState {
            get {
                return this.nodeStateField;
            }
            set {
                this.nodeStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("memberUuid")]
        public string[] memberUuid {
            get {
                return this.memberUuidField;
            }
            set {
                this.memberUuidField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VsanHostClusterStatusState : DynamicData {
        
        private string stateField;
        
        private VsanHostClusterStatusStateCompletionEstimate completionField;
        
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public VsanHostClusterStatusStateCompletionEstimate completion {
            get {
                return this.completionField;
            }
            set {
                this.completionField = value;
            }
        }
    }
}
