/*
 * Exposes a set of remote operations of the urn:vim25 SOAP service as methods on the partial
 * VimService client, each in up to three calling shapes: a blocking call, a Begin/End pair built
 * on IAsyncResult, and event-style ...Async overloads. Every shape hands off to the inherited
 * Invoke, BeginInvoke/EndInvoke or InvokeAsync. Each passes the operation name as a string and the
 * arguments packed into an object array in declared order, so both must match the operation's SOAP
 * method signature. Replies come back as object[], and any return value is taken from index 0 and
 * cast to the declared type. The event-style path keeps one SendOrPostCallback field per
 * operation, created on first use. Its On...Completed method turns the base class's
 * InvokeCompletedEventArgs into the argument object passed to the matching field among bj through
 * bu.
 */
namespace Vim25Api {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Starts DestroyDatastore without blocking. The returned IAsyncResult must later be passed
        /// to EndDestroyDatastore to finish the call and surface any fault. callback runs when the
        /// reply arrives, and asyncState comes back unchanged through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginDestroyDatastore(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // The string must name a method carrying the SOAP attributes, because the base class
            // looks up the operation's binding by this name. If the names do not match, the call
            // fails before any request is sent.
            return this.BeginInvoke("DestroyDatastore", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginDestroyDatastore finishes. The operation returns
        /// nothing, so the only visible outcome is whether EndInvoke throws, for example a
        /// SoapException when the server replies with a fault.
        /// </summary>
        public void EndDestroyDatastore(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. With a null token, completions of
        /// several calls in flight cannot be told apart by UserState.
        /// </summary>
        public void DestroyDatastoreAsync(ManagedObjectReference _this) {
            this.DestroyDatastoreAsync(_this, null);
        }
        
        /// <summary>
        /// Event-style start that returns at once; when the reply arrives, the completion is posted
        /// through OnDestroyDatastoreOperationCompleted. userState is echoed back in the completion
        /// arguments so a caller can match replies to requests.
        /// </summary>
        public void DestroyDatastoreAsync(ManagedObjectReference _this, object userState) {
            // The SendOrPostCallback is created on the first call and kept in the field, so later
            // calls reuse the same delegate instead of allocating a new one.
            if ((this.DestroyDatastoreOperationCompleted == null)) {
                this.DestroyDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyDatastoreOperationCompleted);
            }
            // InvokeAsync posts the callback through the synchronization context that was current
            // when this call was made. With a UI context, the completion therefore runs on that UI
            // thread.
            this.InvokeAsync("DestroyDatastore", new object[] {
                        _this}, this.DestroyDatastoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's InvokeCompletedEventArgs, typed as object to fit
        /// SendOrPostCallback, and forwards it to bj. When bj is null the completion is dropped,
        /// including any error it carries.
        /// </summary>
        private void OnDestroyDatastoreOperationCompleted(object arg) {
            if ((this.bj != null)) {
                // The cast holds because DestroyDatastoreAsync registers this method as the
                // InvokeAsync callback, and InvokeAsync passes InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // DestroyDatastore has no return value, so the plain AsyncCompletedEventArgs is
                // used and invokeArgs.Results is not passed on. Only Error, Cancelled and
                // UserState are copied across.
                this.bj(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call. Literal use with the Wrapped parameter style means the request body is
        /// one element named after the operation in the urn:vim25 namespace, with one child per
        /// parameter named after that parameter. The reply's value is read from its returnval
        /// child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StoragePlacementResult DatastoreEnterMaintenanceMode(ManagedObjectReference _this) {
            // _this is serialized as the only child of the request element.
            object[] results = this.Invoke("DatastoreEnterMaintenanceMode", new object[] {
                        _this});
            // Index 0 holds the deserialized returnval; there are no out parameters, so no other
            // entries are read. If the reply has no returnval, the cast gives null instead of
            // throwing.
            return ((StoragePlacementResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern. Pass the returned IAsyncResult to
        /// EndDatastoreEnterMaintenanceMode to obtain the StoragePlacementResult.
        /// </summary>
        public System.IAsyncResult BeginDatastoreEnterMaintenanceMode(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DatastoreEnterMaintenanceMode", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call has not finished and rethrows any transport error or SOAP
        /// fault here. Errors on this path therefore surface at this call, not inside the callback.
        /// </summary>
        public StoragePlacementResult EndDatastoreEnterMaintenanceMode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StoragePlacementResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DatastoreEnterMaintenanceModeAsync(ManagedObjectReference _this) {
            this.DatastoreEnterMaintenanceModeAsync(_this, null);
        }
        
        /// <summary>
        /// Same shape as DestroyDatastoreAsync, but the completion carries a result.
        /// OnDatastoreEnterMaintenanceModeOperationCompleted wraps invokeArgs.Results so the
        /// receiver of bk can read the StoragePlacementResult.
        /// </summary>
        public void DatastoreEnterMaintenanceModeAsync(ManagedObjectReference _this, object userState) {
            if ((this.DatastoreEnterMaintenanceModeOperationCompleted == null)) {
                this.DatastoreEnterMaintenanceModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDatastoreEnterMaintenanceModeOperationCompleted);
            }
            this.InvokeAsync("DatastoreEnterMaintenanceMode", new object[] {
                        _this}, this.DatastoreEnterMaintenanceModeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. Nothing happens when bk is null.
        /// </summary>
        private void OnDatastoreEnterMaintenanceModeOperationCompleted(object arg) {
            if ((this.bk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the Results array is passed along, so
                // DatastoreEnterMaintenanceModeCompletedEventArgs can carry the returned value
                // together with Error and Cancelled.
                this.bk(this, new DatastoreEnterMaintenanceModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return is a ManagedObjectReference read from returnval. The blocking call waits only
        /// for the SOAP reply that carries that reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DatastoreExitMaintenanceMode_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("DatastoreExitMaintenanceMode_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginDatastoreExitMaintenanceMode_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DatastoreExitMaintenanceMode_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same ManagedObjectReference the blocking form would. Faults are rethrown by
        /// EndInvoke before the cast.
        /// </summary>
        public ManagedObjectReference EndDatastoreExitMaintenanceMode_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void DatastoreExitMaintenanceMode_TaskAsync(ManagedObjectReference _this) {
            this.DatastoreExitMaintenanceMode_TaskAsync(_this, null);
        }
        
        /// <summary>
        /// The first call stores the completion delegate in
        /// DatastoreExitMaintenanceMode_TaskOperationCompleted, and later calls reuse it. userState
        /// comes back in the completion arguments.
        /// </summary>
        public void DatastoreExitMaintenanceMode_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.DatastoreExitMaintenanceMode_TaskOperationCompleted == null)) {
                this.DatastoreExitMaintenanceMode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDatastoreExitMaintenanceMode_TaskOperationCompleted);
            }
            this.InvokeAsync("DatastoreExitMaintenanceMode_Task", new object[] {
                        _this}, this.DatastoreExitMaintenanceMode_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to bl only when bl is non-null, wrapping Results so the returned reference can
        /// be read from DatastoreExitMaintenanceMode_TaskCompletedEventArgs.
        /// </summary>
        private void OnDatastoreExitMaintenanceMode_TaskOperationCompleted(object arg) {
            if ((this.bl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bl(this, new DatastoreExitMaintenanceMode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four arguments and reads a string from returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string CreateDirectory(ManagedObjectReference _this, ManagedObjectReference datastore, string displayName, string policy) {
            // The array order _this, datastore, displayName, policy must follow the parameter
            // order of this method, because the base class pairs array entries with the declared
            // parameters by position. Swapping displayName and policy here would send each value
            // under the other's element name.
            object[] results = this.Invoke("CreateDirectory", new object[] {
                        _this,
                        datastore,
                        displayName,
                        policy});
            // A missing returnval gives null here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes the same four arguments in the same order as CreateDirectory, followed by
        /// callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginCreateDirectory(ManagedObjectReference _this, ManagedObjectReference datastore, string displayName, string policy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDirectory", new object[] {
                        _this,
                        datastore,
                        displayName,
                        policy}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts results[0] to string. After a fault, EndInvoke throws before the cast is reached.
        /// </summary>
        public string EndCreateDirectory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void CreateDirectoryAsync(ManagedObjectReference _this, ManagedObjectReference datastore, string displayName, string policy) {
            this.CreateDirectoryAsync(_this, datastore, displayName, policy, null);
        }
        
        /// <summary>
        /// Creates CreateDirectoryOperationCompleted on first use, then starts the call. The
        /// completion reaches bm through OnCreateDirectoryOperationCompleted.
        /// </summary>
        public void CreateDirectoryAsync(ManagedObjectReference _this, ManagedObjectReference datastore, string displayName, string policy, object userState) {
            if ((this.CreateDirectoryOperationCompleted == null)) {
                this.CreateDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDirectoryOperationCompleted);
            }
            this.InvokeAsync("CreateDirectory", new object[] {
                        _this,
                        datastore,
                        displayName,
                        policy}, this.CreateDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in CreateDirectoryCompletedEventArgs so the returned string is passed to
        /// bm. Skipped when bm is null.
        /// </summary>
        private void OnCreateDirectoryOperationCompleted(object arg) {
            if ((this.bm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bm(this, new CreateDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation: there is no return attribute, and this method reads nothing from the
        /// reply body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDirectory(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath) {
            // The object[] returned by Invoke is discarded, so success means only that no
            // exception was thrown. datacenter and datastorePath are sent after _this, in that
            // order.
            this.Invoke("DeleteDirectory", new object[] {
                        _this,
                        datacenter,
                        datastorePath});
        }
        
        /// <summary>
        /// Begin form; EndDeleteDirectory completes it.
        /// </summary>
        public System.IAsyncResult BeginDeleteDirectory(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDirectory", new object[] {
                        _this,
                        datacenter,
                        datastorePath}, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result to read, but this call is still needed to observe faults from the
        /// asynchronous path.
        /// </summary>
        public void EndDeleteDirectory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteDirectoryAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath) {
            this.DeleteDirectoryAsync(_this, datacenter, datastorePath, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as the other operations; the completion goes to
        /// OnDeleteDirectoryOperationCompleted.
        /// </summary>
        public void DeleteDirectoryAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath, object userState) {
            if ((this.DeleteDirectoryOperationCompleted == null)) {
                this.DeleteDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryOperationCompleted);
            }
            this.InvokeAsync("DeleteDirectory", new object[] {
                        _this,
                        datacenter,
                        datastorePath}, this.DeleteDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Ignored when bn is null.
        /// </summary>
        private void OnDeleteDirectoryOperationCompleted(object arg) {
            if ((this.bn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs, like DestroyDatastore, because there is no
                // value to pass on.
                this.bn(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends _this and host, then reads an array of DiagnosticManagerLogDescriptor from
        /// returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DiagnosticManagerLogDescriptor[] QueryDescriptions(ManagedObjectReference _this, ManagedObjectReference host) {
            object[] results = this.Invoke("QueryDescriptions", new object[] {
                        _this,
                        host});
            // The cast gives null when results[0] is null, so check for a null array before
            // iterating.
            return ((DiagnosticManagerLogDescriptor[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryDescriptions(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDescriptions", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Same cast as the blocking form, applied after EndInvoke has rethrown any fault.
        /// </summary>
        public DiagnosticManagerLogDescriptor[] EndQueryDescriptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiagnosticManagerLogDescriptor[])(results[0]));
        }
        
        public void QueryDescriptionsAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QueryDescriptionsAsync(_this, host, null);
        }
        
        /// <summary>
        /// Starts the query without blocking. bo receives the outcome through
        /// OnQueryDescriptionsOperationCompleted.
        /// </summary>
        public void QueryDescriptionsAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.QueryDescriptionsOperationCompleted == null)) {
                this.QueryDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDescriptionsOperationCompleted);
            }
            this.InvokeAsync("QueryDescriptions", new object[] {
                        _this,
                        host}, this.QueryDescriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results inside QueryDescriptionsCompletedEventArgs when bo is non-null.
        /// </summary>
        private void OnQueryDescriptionsOperationCompleted(object arg) {
            if ((this.bo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bo(this, new QueryDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// start and lines are optional on the wire. Their XmlIgnore companions, startSpecified and
        /// linesSpecified, follow the XmlSerializer Specified convention: when a flag is false, the
        /// matching value is left out of the request whatever it holds. For example, start 100 with
        /// startSpecified false sends no start element, while start 0 with startSpecified true
        /// sends start 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DiagnosticManagerLogHeader BrowseDiagnosticLog(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startSpecified, int lines, [System.Xml.Serialization.XmlIgnoreAttribute()] bool linesSpecified) {
            // All seven values go into the array, flags included, in parameter order. The flags
            // are positional too, even though they never appear as elements of their own.
            object[] results = this.Invoke("BrowseDiagnosticLog", new object[] {
                        _this,
                        host,
                        key,
                        start,
                        startSpecified,
                        lines,
                        linesSpecified});
            // Casts returnval to DiagnosticManagerLogHeader; this is null if the reply has none.
            return ((DiagnosticManagerLogHeader)(results[0]));
        }
        
        /// <summary>
        /// Same seven values and order as BrowseDiagnosticLog. The Specified flags have the same
        /// effect here, because the binding is looked up by operation name.
        /// </summary>
        public System.IAsyncResult BeginBrowseDiagnosticLog(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, bool startSpecified, int lines, bool linesSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BrowseDiagnosticLog", new object[] {
                        _this,
                        host,
                        key,
                        start,
                        startSpecified,
                        lines,
                        linesSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows faults, then casts results[0].
        /// </summary>
        public DiagnosticManagerLogHeader EndBrowseDiagnosticLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiagnosticManagerLogHeader)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; the flags are passed through unchanged.
        /// </summary>
        public void BrowseDiagnosticLogAsync(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, bool startSpecified, int lines, bool linesSpecified) {
            this.BrowseDiagnosticLogAsync(_this, host, key, start, startSpecified, lines, linesSpecified, null);
        }
        
        /// <summary>
        /// Packs the seven values the same way as the blocking call. The completion reaches bp with
        /// Results wrapped.
        /// </summary>
        public void BrowseDiagnosticLogAsync(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, bool startSpecified, int lines, bool linesSpecified, object userState) {
            if ((this.BrowseDiagnosticLogOperationCompleted == null)) {
                this.BrowseDiagnosticLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrowseDiagnosticLogOperationCompleted);
            }
            this.InvokeAsync("BrowseDiagnosticLog", new object[] {
                        _this,
                        host,
                        key,
                        start,
                        startSpecified,
                        lines,
                        linesSpecified}, this.BrowseDiagnosticLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when bp is null.
        /// </summary>
        private void OnBrowseDiagnosticLogOperationCompleted(object arg) {
            if ((this.bp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bp(this, new BrowseDiagnosticLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// host is an array marked XmlElement("host"), so each item is written as its own host
        /// element directly inside the request, with no wrapping array element. For example, two
        /// references produce two sibling host elements, and an empty array produces none.
        /// includeDefault is a bool with no Specified flag, so it is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference GenerateLogBundles_Task(ManagedObjectReference _this, bool includeDefault, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            // The order _this, includeDefault, host must match the parameter list.
            object[] results = this.Invoke("GenerateLogBundles_Task", new object[] {
                        _this,
                        includeDefault,
                        host});
            // Returns the ManagedObjectReference read from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes host as a plain array. The element naming comes from the attribute
        /// on GenerateLogBundles_Task, which the base class finds by the operation name.
        /// </summary>
        public System.IAsyncResult BeginGenerateLogBundles_Task(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenerateLogBundles_Task", new object[] {
                        _this,
                        includeDefault,
                        host}, callback, asyncState);
        }
        
        public ManagedObjectReference EndGenerateLogBundles_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GenerateLogBundles_TaskAsync(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host) {
            this.GenerateLogBundles_TaskAsync(_this, includeDefault, host, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on first use. bq receives the completion, with Results
        /// wrapped in GenerateLogBundles_TaskCompletedEventArgs.
        /// </summary>
        public void GenerateLogBundles_TaskAsync(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host, object userState) {
            if ((this.GenerateLogBundles_TaskOperationCompleted == null)) {
                this.GenerateLogBundles_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateLogBundles_TaskOperationCompleted);
            }
            this.InvokeAsync("GenerateLogBundles_Task", new object[] {
                        _this,
                        includeDefault,
                        host}, this.GenerateLogBundles_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when bq is null.
        /// </summary>
        private void OnGenerateLogBundles_TaskOperationCompleted(object arg) {
            if ((this.bq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bq(this, new GenerateLogBundles_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// criteria is a single DistributedVirtualSwitchPortCriteria object serialized as one child
        /// element. The reply is a string array read from the returnval elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] FetchDVPortKeys(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria) {
            object[] results = this.Invoke("FetchDVPortKeys", new object[] {
                        _this,
                        criteria});
            // Can be null when nothing came back in returnval, as with the other array results.
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginFetchDVPortKeys(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchDVPortKeys", new object[] {
                        _this,
                        criteria}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts after EndInvoke; any fault throws first.
        /// </summary>
        public string[] EndFetchDVPortKeys(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void FetchDVPortKeysAsync(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria) {
            this.FetchDVPortKeysAsync(_this, criteria, null);
        }

        /// <summary>
        /// Creates the delegate on first use, then calls InvokeAsync. br receives
        /// FetchDVPortKeysCompletedEventArgs carrying Results.
        /// </summary>
        public void FetchDVPortKeysAsync(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria, object userState) {
            if ((this.FetchDVPortKeysOperationCompleted == null)) {
                this.FetchDVPortKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDVPortKeysOperationCompleted);
            }
            this.InvokeAsync("FetchDVPortKeys", new object[] {
                        _this,
                        criteria}, this.FetchDVPortKeysOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when br is null.
        /// </summary>
        private void OnFetchDVPortKeysOperationCompleted(object arg) {
            if ((this.br != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.br(this, new FetchDVPortKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape and criteria type as FetchDVPortKeys, but the reply is deserialized
        /// into DistributedVirtualPort objects instead of strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DistributedVirtualPort[] FetchDVPorts(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria) {
            object[] results = this.Invoke("FetchDVPorts", new object[] {
                        _this,
                        criteria});
            // Cast to DistributedVirtualPort[]; this can be null.
            return ((DistributedVirtualPort[])(results[0]));
        }
        
        public System.IAsyncResult BeginFetchDVPorts(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchDVPorts", new object[] {
                        _this,
                        criteria}, callback, asyncState);
        }
        
        /// <summary>
        /// Same cast as the blocking form, applied after EndInvoke.
        /// </summary>
        public DistributedVirtualPort[] EndFetchDVPorts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DistributedVirtualPort[])(results[0]));
        }
        
        public void FetchDVPortsAsync(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria) {
            this.FetchDVPortsAsync(_this, criteria, null);
        }
        
        /// <summary>
        /// The completion reaches bs through OnFetchDVPortsOperationCompleted.
        /// </summary>
        public void FetchDVPortsAsync(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria, object userState) {
            if ((this.FetchDVPortsOperationCompleted == null)) {
                this.FetchDVPortsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDVPortsOperationCompleted);
            }
            this.InvokeAsync("FetchDVPorts", new object[] {
                        _this,
                        criteria}, this.FetchDVPortsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when bs is null.
        /// </summary>
        private void OnFetchDVPortsOperationCompleted(object arg) {
            if ((this.bs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bs(this, new FetchDVPortsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only _this is sent; the reply is read as a list of int values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public int[] QueryUsedVlanIdInDvs(ManagedObjectReference _this) {
            object[] results = this.Invoke("QueryUsedVlanIdInDvs", new object[] {
                        _this});
            // int[] is a reference type, so a reply without returnval gives null here, not an
            // empty or zero-filled array.
            return ((int[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryUsedVlanIdInDvs(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryUsedVlanIdInDvs", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Same cast as the blocking form, applied after EndInvoke.
        /// </summary>
        public int[] EndQueryUsedVlanIdInDvs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        public void QueryUsedVlanIdInDvsAsync(ManagedObjectReference _this) {
            this.QueryUsedVlanIdInDvsAsync(_this, null);
        }
        
        /// <summary>
        /// bt receives the completion through OnQueryUsedVlanIdInDvsOperationCompleted.
        /// </summary>
        public void QueryUsedVlanIdInDvsAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryUsedVlanIdInDvsOperationCompleted == null)) {
                this.QueryUsedVlanIdInDvsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryUsedVlanIdInDvsOperationCompleted);
            }
            this.InvokeAsync("QueryUsedVlanIdInDvs", new object[] {
                        _this}, this.QueryUsedVlanIdInDvsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when bt is null.
        /// </summary>
        private void OnQueryUsedVlanIdInDvsOperationCompleted(object arg) {
            if ((this.bt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bt(this, new QueryUsedVlanIdInDvsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// spec is a DVSConfigSpec object serialized as a single child element after _this. The
        /// reply is a ManagedObjectReference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureDvs_Task(ManagedObjectReference _this, DVSConfigSpec spec) {
            object[] results = this.Invoke("ReconfigureDvs_Task", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginReconfigureDvs_Task(ManagedObjectReference _this, DVSConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureDvs_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows faults, then casts the returned reference.
        /// </summary>
        public ManagedObjectReference EndReconfigureDvs_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ReconfigureDvs_TaskAsync(ManagedObjectReference _this, DVSConfigSpec spec) {
            this.ReconfigureDvs_TaskAsync(_this, spec, null);
        }
        
        /// <summary>
        /// The delegate is created once and reused. bu receives the completion.
        /// </summary>
        public void ReconfigureDvs_TaskAsync(ManagedObjectReference _this, DVSConfigSpec spec, object userState) {
            if ((this.ReconfigureDvs_TaskOperationCompleted == null)) {
                this.ReconfigureDvs_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureDvs_TaskOperationCompleted);
            }
            this.InvokeAsync("ReconfigureDvs_Task", new object[] {
                        _this,
                        spec}, this.ReconfigureDvs_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when bu is null.
        /// </summary>
        private void OnReconfigureDvs_TaskOperationCompleted(object arg) {
            if ((this.bu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bu(this, new ReconfigureDvs_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// operation is sent as a plain string and productSpec as an object; both follow _this in
        /// that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PerformDvsProductSpecOperation_Task(ManagedObjectReference _this, string operation, DistributedVirtualSwitchProductSpec productSpec) {
            object[] results = this.Invoke("PerformDvsProductSpecOperation_Task", new object[] {
                        _this,
                        operation,
                        productSpec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same three arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginPerformDvsProductSpecOperation_Task(ManagedObjectReference _this, string operation, DistributedVirtualSwitchProductSpec productSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PerformDvsProductSpecOperation_Task", new object[] {
                        _this,
                        operation,
                        productSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the returned reference after EndInvoke.
        /// </summary>
        public ManagedObjectReference EndPerformDvsProductSpecOperation_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes userState, passing null, like the other ...Async
        /// convenience overloads.
        /// </summary>
        public void PerformDvsProductSpecOperation_TaskAsync(ManagedObjectReference _this, string operation, DistributedVirtualSwitchProductSpec productSpec) {
            this.PerformDvsProductSpecOperation_TaskAsync(_this, operation, productSpec, null);
        }
    }
}
