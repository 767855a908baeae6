namespace Vim25Api {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Vim25Service.XmlSerializers")]
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        public EventArgDesc[] EndRetrieveArgumentDescription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EventArgDesc[])(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveArgumentDescriptionAsync(ManagedObjectReference _this, string eventTypeId) {
            this.RetrieveArgumentDescriptionAsync(_this, eventTypeId, null);
        }
        
        /// <remarks/>
        public void RetrieveArgumentDescriptionAsync(ManagedObjectReference _this, string eventTypeId, object userState) {
            if ((this.RetrieveArgumentDescriptionOperationCompleted == null)) {
                this.RetrieveArgumentDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveArgumentDescriptionOperationCompleted);
            }
            this.InvokeAsync("RetrieveArgumentDescription", new object[] {
                        _this,
                        eventTypeId}, this.RetrieveArgumentDescriptionOperationCompleted, userState);
        }
        
        private void OnRetrieveArgumentDescriptionOperationCompleted(object arg) {
            if ((this.RetrieveArgumentDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveArgumentDescriptionCompleted(this, new RetrieveArgumentDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateCollectorForEvents(ManagedObjectReference _this, EventFilterSpec filter) {
            object[] results = this.Invoke("CreateCollectorForEvents", new object[] {
                        _this,
                        filter});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateCollectorForEvents(ManagedObjectReference _this, EventFilterSpec filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateCollectorForEvents", new object[] {
                        _this,
                        filter}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateCollectorForEvents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateCollectorForEventsAsync(ManagedObjectReference _this, EventFilterSpec filter) {
            this.CreateCollectorForEventsAsync(_this, filter, null);
        }
        
        /// <remarks/>
        public void CreateCollectorForEventsAsync(ManagedObjectReference _this, EventFilterSpec filter, object userState) {
            if ((this.CreateCollectorForEventsOperationCompleted == null)) {
                this.CreateCollectorForEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCollectorForEventsOperationCompleted);
            }
            this.InvokeAsync("CreateCollectorForEvents", new object[] {
                        _this,
                        filter}, this.CreateCollectorForEventsOperationCompleted, userState);
        }
        
        private void OnCreateCollectorForEventsOperationCompleted(object arg) {
            if ((this.CreateCollectorForEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCollectorForEventsCompleted(this, new CreateCollectorForEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogUserEvent(ManagedObjectReference _this, ManagedObjectReference entity, string msg) {
            this.Invoke("LogUserEvent", new object[] {
                        _this,
                        entity,
                        msg});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogUserEvent(ManagedObjectReference _this, ManagedObjectReference entity, string msg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogUserEvent", new object[] {
                        _this,
                        entity,
                        msg}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndLogUserEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void LogUserEventAsync(ManagedObjectReference _this, ManagedObjectReference entity, string msg) {
            this.LogUserEventAsync(_this, entity, msg, null);
        }
        
        /// <remarks/>
        public void LogUserEventAsync(ManagedObjectReference _this, ManagedObjectReference entity, string msg, object userState) {
            if ((this.LogUserEventOperationCompleted == null)) {
                this.LogUserEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogUserEventOperationCompleted);
            }
            this.InvokeAsync("LogUserEvent", new object[] {
                        _this,
                        entity,
                        msg}, this.LogUserEventOperationCompleted, userState);
        }
        
        private void OnLogUserEventOperationCompleted(object arg) {
            if ((this.LogUserEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogUserEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Event[] QueryEvents(ManagedObjectReference _this, EventFilterSpec filter) {
            object[] results = this.Invoke("QueryEvents", new object[] {
                        _this,
                        filter});
            return ((Event[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryEvents(ManagedObjectReference _this, EventFilterSpec filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryEvents", new object[] {
                        _this,
                        filter}, callback, asyncState);
        }
        
        /// <remarks/>
        public Event[] EndQueryEvents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Event[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryEventsAsync(ManagedObjectReference _this, EventFilterSpec filter) {
            this.QueryEventsAsync(_this, filter, null);
        }
        
        /// <remarks/>
        public void QueryEventsAsync(ManagedObjectReference _this, EventFilterSpec filter, object userState) {
            if ((this.QueryEventsOperationCompleted == null)) {
                this.QueryEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryEventsOperationCompleted);
            }
            this.InvokeAsync("QueryEvents", new object[] {
                        _this,
                        filter}, this.QueryEventsOperationCompleted, userState);
        }
        
        private void OnQueryEventsOperationCompleted(object arg) {
            if ((this.QueryEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryEventsCompleted(this, new QueryEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostEvent(ManagedObjectReference _this, Event eventToPost, TaskInfo taskInfo) {
            this.Invoke("PostEvent", new object[] {
                        _this,
                        eventToPost,
                        taskInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPostEvent(ManagedObjectReference _this, Event eventToPost, TaskInfo taskInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PostEvent", new object[] {
                        _this,
                        eventToPost,
                        taskInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPostEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void PostEventAsync(ManagedObjectReference _this, Event eventToPost, TaskInfo taskInfo) {
            this.PostEventAsync(_this, eventToPost, taskInfo, null);
        }
        
        /// <remarks/>
        public void PostEventAsync(ManagedObjectReference _this, Event eventToPost, TaskInfo taskInfo, object userState) {
            if ((this.PostEventOperationCompleted == null)) {
                this.PostEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostEventOperationCompleted);
            }
            this.InvokeAsync("PostEvent", new object[] {
                        _this,
                        eventToPost,
                        taskInfo}, this.PostEventOperationCompleted, userState);
        }
        
        private void OnPostEventOperationCompleted(object arg) {
            if ((this.PostEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PostEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference JoinDomain_Task(ManagedObjectReference _this, string domainName, string userName, string password) {
            object[] results = this.Invoke("JoinDomain_Task", new object[] {
                        _this,
                        domainName,
                        userName,
                        password});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJoinDomain_Task(ManagedObjectReference _this, string domainName, string userName, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JoinDomain_Task", new object[] {
                        _this,
                        domainName,
                        userName,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndJoinDomain_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void JoinDomain_TaskAsync(ManagedObjectReference _this, string domainName, string userName, string password) {
            this.JoinDomain_TaskAsync(_this, domainName, userName, password, null);
        }
        
        /// <remarks/>
        public void JoinDomain_TaskAsync(ManagedObjectReference _this, string domainName, string userName, string password, object userState) {
            if ((this.JoinDomain_TaskOperationCompleted == null)) {
                this.JoinDomain_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJoinDomain_TaskOperationCompleted);
            }
            this.InvokeAsync("JoinDomain_Task", new object[] {
                        _this,
                        domainName,
                        userName,
                        password}, this.JoinDomain_TaskOperationCompleted, userState);
        }
        
        private void OnJoinDomain_TaskOperationCompleted(object arg) {
            if ((this.JoinDomain_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JoinDomain_TaskCompleted(this, new JoinDomain_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference JoinDomainWithCAM_Task(ManagedObjectReference _this, string domainName, string camServer) {
            object[] results = this.Invoke("JoinDomainWithCAM_Task", new object[] {
                        _this,
                        domainName,
                        camServer});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJoinDomainWithCAM_Task(ManagedObjectReference _this, string domainName, string camServer, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JoinDomainWithCAM_Task", new object[] {
                        _this,
                        domainName,
                        camServer}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndJoinDomainWithCAM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void JoinDomainWithCAM_TaskAsync(ManagedObjectReference _this, string domainName, string camServer) {
            this.JoinDomainWithCAM_TaskAsync(_this, domainName, camServer, null);
        }
        
        /// <remarks/>
        public void JoinDomainWithCAM_TaskAsync(ManagedObjectReference _this, string domainName, string camServer, object userState) {
            if ((this.JoinDomainWithCAM_TaskOperationCompleted == null)) {
                this.JoinDomainWithCAM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJoinDomainWithCAM_TaskOperationCompleted);
            }
            this.InvokeAsync("JoinDomainWithCAM_Task", new object[] {
                        _this,
                        domainName,
                        camServer}, this.JoinDomainWithCAM_TaskOperationCompleted, userState);
        }
        
        private void OnJoinDomainWithCAM_TaskOperationCompleted(object arg) {
            if ((this.JoinDomainWithCAM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JoinDomainWithCAM_TaskCompleted(this, new JoinDomainWithCAM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ImportCertificateForCAM_Task(ManagedObjectReference _this, string certPath, string camServer) {
            object[] results = this.Invoke("ImportCertificateForCAM_Task", new object[] {
                        _this,
                        certPath,
                        camServer});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginImportCertificateForCAM_Task(ManagedObjectReference _this, string certPath, string camServer, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportCertificateForCAM_Task", new object[] {
                        _this,
                        certPath,
                        camServer}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndImportCertificateForCAM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ImportCertificateForCAM_TaskAsync(ManagedObjectReference _this, string certPath, string camServer) {
            this.ImportCertificateForCAM_TaskAsync(_this, certPath, camServer, null);
        }
        
        /// <remarks/>
        public void ImportCertificateForCAM_TaskAsync(ManagedObjectReference _this, string certPath, string camServer, object userState) {
            if ((this.ImportCertificateForCAM_TaskOperationCompleted == null)) {
                this.ImportCertificateForCAM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportCertificateForCAM_TaskOperationCompleted);
            }
            this.InvokeAsync("ImportCertificateForCAM_Task", new object[] {
                        _this,
                        certPath,
                        camServer}, this.ImportCertificateForCAM_TaskOperationCompleted, userState);
        }
        
        private void OnImportCertificateForCAM_TaskOperationCompleted(object arg) {
            if ((this.ImportCertificateForCAM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportCertificateForCAM_TaskCompleted(this, new ImportCertificateForCAM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference LeaveCurrentDomain_Task(ManagedObjectReference _this, bool force) {
            object[] results = this.Invoke("LeaveCurrentDomain_Task", new object[] {
                        _this,
                        force});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLeaveCurrentDomain_Task(ManagedObjectReference _this, bool force, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LeaveCurrentDomain_Task", new object[] {
                        _this,
                        force}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndLeaveCurrentDomain_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void LeaveCurrentDomain_TaskAsync(ManagedObjectReference _this, bool force) {
            this.LeaveCurrentDomain_TaskAsync(_this, force, null);
        }
        
        /// <remarks/>
        public void LeaveCurrentDomain_TaskAsync(ManagedObjectReference _this, bool force, object userState) {
            if ((this.LeaveCurrentDomain_TaskOperationCompleted == null)) {
                this.LeaveCurrentDomain_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeaveCurrentDomain_TaskOperationCompleted);
            }
            this.InvokeAsync("LeaveCurrentDomain_Task", new object[] {
                        _this,
                        force}, this.LeaveCurrentDomain_TaskOperationCompleted, userState);
        }
        
        private void OnLeaveCurrentDomain_TaskOperationCompleted(object arg) {
            if ((this.LeaveCurrentDomain_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LeaveCurrentDomain_TaskCompleted(this, new LeaveCurrentDomain_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReconfigureAutostart(ManagedObjectReference _this, HostAutoStartManagerConfig spec) {
            this.Invoke("ReconfigureAutostart", new object[] {
                        _this,
                        spec});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigureAutostart(ManagedObjectReference _this, HostAutoStartManagerConfig spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureAutostart", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReconfigureAutostart(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReconfigureAutostartAsync(ManagedObjectReference _this, HostAutoStartManagerConfig spec) {
            this.ReconfigureAutostartAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void ReconfigureAutostartAsync(ManagedObjectReference _this, HostAutoStartManagerConfig spec, object userState) {
            if ((this.ReconfigureAutostartOperationCompleted == null)) {
                this.ReconfigureAutostartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureAutostartOperationCompleted);
            }
            this.InvokeAsync("ReconfigureAutostart", new object[] {
                        _this,
                        spec}, this.ReconfigureAutostartOperationCompleted, userState);
        }
        
        private void OnReconfigureAutostartOperationCompleted(object arg) {
            if ((this.ReconfigureAutostartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReconfigureAutostartCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AutoStartPowerOn(ManagedObjectReference _this) {
            this.Invoke("AutoStartPowerOn", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAutoStartPowerOn(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AutoStartPowerOn", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAutoStartPowerOn(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AutoStartPowerOnAsync(ManagedObjectReference _this) {
            this.AutoStartPowerOnAsync(_this, null);
        }
        
        /// <remarks/>
        public void AutoStartPowerOnAsync(ManagedObjectReference _this, object userState) {
            if ((this.AutoStartPowerOnOperationCompleted == null)) {
                this.AutoStartPowerOnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoStartPowerOnOperationCompleted);
            }
            this.InvokeAsync("AutoStartPowerOn", new object[] {
                        _this}, this.AutoStartPowerOnOperationCompleted, userState);
        }
        
        private void OnAutoStartPowerOnOperationCompleted(object arg) {
            if ((this.AutoStartPowerOnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutoStartPowerOnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AutoStartPowerOff(ManagedObjectReference _this) {
            this.Invoke("AutoStartPowerOff", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAutoStartPowerOff(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AutoStartPowerOff", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAutoStartPowerOff(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AutoStartPowerOffAsync(ManagedObjectReference _this) {
            this.AutoStartPowerOffAsync(_this, null);
        }
        
        /// <remarks/>
        public void AutoStartPowerOffAsync(ManagedObjectReference _this, object userState) {
            if ((this.AutoStartPowerOffOperationCompleted == null)) {
                this.AutoStartPowerOffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoStartPowerOffOperationCompleted);
            }
            this.InvokeAsync("AutoStartPowerOff", new object[] {
                        _this}, this.AutoStartPowerOffOperationCompleted, userState);
        }
        
        private void OnAutoStartPowerOffOperationCompleted(object arg) {
            if ((this.AutoStartPowerOffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutoStartPowerOffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostBootDeviceInfo QueryBootDevices(ManagedObjectReference _this) {
            object[] results = this.Invoke("QueryBootDevices", new object[] {
                        _this});
            return ((HostBootDeviceInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryBootDevices(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryBootDevices", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostBootDeviceInfo EndQueryBootDevices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostBootDeviceInfo)(results[0]));
        }
        
        /// <remarks/>
        public void QueryBootDevicesAsync(ManagedObjectReference _this) {
            this.QueryBootDevicesAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryBootDevicesAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryBootDevicesOperationCompleted == null)) {
                this.QueryBootDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryBootDevicesOperationCompleted);
            }
            this.InvokeAsync("QueryBootDevices", new object[] {
                        _this}, this.QueryBootDevicesOperationCompleted, userState);
        }
        
        private void OnQueryBootDevicesOperationCompleted(object arg) {
            if ((this.QueryBootDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryBootDevicesCompleted(this, new QueryBootDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateBootDevice(ManagedObjectReference _this, string key) {
            this.Invoke("UpdateBootDevice", new object[] {
                        _this,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateBootDevice(ManagedObjectReference _this, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateBootDevice", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateBootDevice(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateBootDeviceAsync(ManagedObjectReference _this, string key) {
            this.UpdateBootDeviceAsync(_this, key, null);
        }
        
        /// <remarks/>
        public void UpdateBootDeviceAsync(ManagedObjectReference _this, string key, object userState) {
            if ((this.UpdateBootDeviceOperationCompleted == null)) {
                this.UpdateBootDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBootDeviceOperationCompleted);
            }
            this.InvokeAsync("UpdateBootDevice", new object[] {
                        _this,
                        key}, this.UpdateBootDeviceOperationCompleted, userState);
        }
        
        private void OnUpdateBootDeviceOperationCompleted(object arg) {
            if ((this.UpdateBootDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateBootDeviceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
