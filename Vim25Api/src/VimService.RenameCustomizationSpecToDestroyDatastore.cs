/*
 * Proxy operations of the partial VimService SOAP client for customization specs, a
 * connection-info query, multi-VM power-on, datacenter options and reconfiguration, and several
 * datastore calls. Each operation follows one pattern: a blocking method passes its arguments to
 * the inherited Invoke, Begin/End methods wrap BeginInvoke and EndInvoke, and the xxxAsync
 * overloads use InvokeAsync and report through a matching xxxCompleted event. Each event-based
 * operation keeps a SendOrPostCallback field that is created on first use and reused, and a
 * private OnXxx handler that turns the raw completion arguments into the event's arguments. Void
 * operations raise a plain AsyncCompletedEventArgs, and value-returning ones raise a typed
 * event-args class that receives the raw Results array. The operation name strings and the
 * argument order in each object[] must match the SOAP method metadata on this class.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        public void DuplicateCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName) {
            // Passes a null userState, so a completion raised by this overload cannot be told
            // apart from other null-state calls and cannot be targeted by CancelAsync with a
            // distinct token.
            this.DuplicateCustomizationSpecAsync(_this, name, newName, null);
        }
        
        /// <remarks/>
        public void DuplicateCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName, object userState) {
            // The callback delegate is built only on the first async call and then kept in the
            // field, so later calls reuse the same instance.
            if ((this.DuplicateCustomizationSpecOperationCompleted == null)) {
                this.DuplicateCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDuplicateCustomizationSpecOperationCompleted);
            }
            // InvokeAsync returns at once and later posts the callback through the synchronization
            // context captured now; the string selects the SOAP method metadata, and the array
            // must follow that method's parameter order.
            this.InvokeAsync("DuplicateCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName}, this.DuplicateCustomizationSpecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs in the synchronization context captured when InvokeAsync started, so in a UI
        /// application the event is raised on the UI thread.
        /// </summary>
        private void OnDuplicateCustomizationSpecOperationCompleted(object arg) {
            // When nothing is subscribed, the completion, including any error in invokeArgs.Error,
            // is dropped without a trace.
            if ((this.DuplicateCustomizationSpecCompleted != null)) {
                // The cast holds because InvokeAsync always hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only the error, cancelled flag and user state
                // are passed on and invokeArgs.Results is ignored.
                this.DuplicateCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameCustomizationSpec(ManagedObjectReference _this, string name, string newName) {
            // Blocks until the server answers; with the wrapped style the three arguments become
            // child elements of a RenameCustomizationSpec element in urn:vim25, and a server fault
            // is thrown as a SoapException.
            this.Invoke("RenameCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRenameCustomizationSpec(ManagedObjectReference _this, string name, string newName, System.AsyncCallback callback, object asyncState) {
            // Returns before the call completes; the callback, if given, may run on a thread other
            // than the caller's, and asyncState comes back in the IAsyncResult.
            return this.BeginInvoke("RenameCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRenameCustomizationSpec(System.IAsyncResult asyncResult) {
            // Needs the IAsyncResult from BeginRenameCustomizationSpec; it waits if the call is
            // still running and throws any failure the call hit.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RenameCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName) {
            // Same as the four-argument overload with a null userState.
            this.RenameCustomizationSpecAsync(_this, name, newName, null);
        }
        
        /// <remarks/>
        public void RenameCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName, object userState) {
            // Reuses the delegate created by the first RenameCustomizationSpecAsync call on this
            // proxy instance.
            if ((this.RenameCustomizationSpecOperationCompleted == null)) {
                this.RenameCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameCustomizationSpecOperationCompleted);
            }
            // The userState given here is the token CancelAsync accepts, and it returns unchanged
            // in the completion event's UserState.
            this.InvokeAsync("RenameCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName}, this.RenameCustomizationSpecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the async rename; its only job is forwarding completion status to the public
        /// event.
        /// </summary>
        private void OnRenameCustomizationSpecOperationCompleted(object arg) {
            // Without a subscriber a failed rename goes unnoticed by the caller.
            if ((this.RenameCustomizationSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rename yields no value, so the event carries status only.
                this.RenameCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string CustomizationSpecItemToXml(ManagedObjectReference _this, CustomizationSpecItem item) {
            // The response's returnval element is deserialized as a string, per the return
            // attribute above, and placed in results[0].
            object[] results = this.Invoke("CustomizationSpecItemToXml", new object[] {
                        _this,
                        item});
            // Index 0 is the only slot used, since the operation declares a single return value
            // and no out parameters.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCustomizationSpecItemToXml(ManagedObjectReference _this, CustomizationSpecItem item, System.AsyncCallback callback, object asyncState) {
            // Argument order here must match the blocking overload, because the same method
            // metadata is used to serialize the request.
            return this.BeginInvoke("CustomizationSpecItemToXml", new object[] {
                        _this,
                        item}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndCustomizationSpecItemToXml(System.IAsyncResult asyncResult) {
            // EndInvoke throws instead of returning when the call failed, so results is only read
            // after a successful call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CustomizationSpecItemToXmlAsync(ManagedObjectReference _this, CustomizationSpecItem item) {
            // Delegates with a null userState.
            this.CustomizationSpecItemToXmlAsync(_this, item, null);
        }
        
        /// <remarks/>
        public void CustomizationSpecItemToXmlAsync(ManagedObjectReference _this, CustomizationSpecItem item, object userState) {
            // First async conversion on this instance creates the callback; later ones reuse it.
            if ((this.CustomizationSpecItemToXmlOperationCompleted == null)) {
                this.CustomizationSpecItemToXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomizationSpecItemToXmlOperationCompleted);
            }
            // The item is serialized into the request body by XmlSerializer using its declared
            // type, CustomizationSpecItem.
            this.InvokeAsync("CustomizationSpecItemToXml", new object[] {
                        _this,
                        item}, this.CustomizationSpecItemToXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the item-to-XML conversion; it runs once per InvokeAsync call.
        /// </summary>
        private void OnCustomizationSpecItemToXmlOperationCompleted(object arg) {
            // Skips all work, including wrapping the results, when no handler is attached.
            if ((this.CustomizationSpecItemToXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed over whole; reading the string from it is left
                // to CustomizationSpecItemToXmlCompletedEventArgs.
                this.CustomizationSpecItemToXmlCompleted(this, new CustomizationSpecItemToXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CustomizationSpecItem XmlToCustomizationSpecItem(ManagedObjectReference _this, string specItemXml) {
            // Inverse of CustomizationSpecItemToXml: the XML text goes out as an ordinary string
            // element, so it is escaped as text rather than embedded as markup.
            object[] results = this.Invoke("XmlToCustomizationSpecItem", new object[] {
                        _this,
                        specItemXml});
            // The cast succeeds only because the return attribute makes the serializer build a
            // CustomizationSpecItem from returnval; a null response element gives null here.
            return ((CustomizationSpecItem)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginXmlToCustomizationSpecItem(ManagedObjectReference _this, string specItemXml, System.AsyncCallback callback, object asyncState) {
            // Starts the parse request without waiting; pair with EndXmlToCustomizationSpecItem.
            return this.BeginInvoke("XmlToCustomizationSpecItem", new object[] {
                        _this,
                        specItemXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomizationSpecItem EndXmlToCustomizationSpecItem(System.IAsyncResult asyncResult) {
            // Throws here, not in the Begin call, for faults or transport errors.
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomizationSpecItem)(results[0]));
        }
        
        /// <remarks/>
        public void XmlToCustomizationSpecItemAsync(ManagedObjectReference _this, string specItemXml) {
            // Null userState overload.
            this.XmlToCustomizationSpecItemAsync(_this, specItemXml, null);
        }
        
        /// <remarks/>
        public void XmlToCustomizationSpecItemAsync(ManagedObjectReference _this, string specItemXml, object userState) {
            // Lazily builds the completion delegate once per proxy instance.
            if ((this.XmlToCustomizationSpecItemOperationCompleted == null)) {
                this.XmlToCustomizationSpecItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnXmlToCustomizationSpecItemOperationCompleted);
            }
            // Completion is reported via XmlToCustomizationSpecItemCompleted, not returned.
            this.InvokeAsync("XmlToCustomizationSpecItem", new object[] {
                        _this,
                        specItemXml}, this.XmlToCustomizationSpecItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into the typed event for this operation.
        /// </summary>
        private void OnXmlToCustomizationSpecItemOperationCompleted(object arg) {
            // Unsubscribed callers receive neither the parsed item nor any error.
            if ((this.XmlToCustomizationSpecItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get Results, from which the parsed item is read by that class.
                this.XmlToCustomizationSpecItemCompleted(this, new XmlToCustomizationSpecItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckCustomizationResources(ManagedObjectReference _this, string guestOs) {
            // No value comes back; success is shown only by the absence of an exception.
            this.Invoke("CheckCustomizationResources", new object[] {
                        _this,
                        guestOs});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckCustomizationResources(ManagedObjectReference _this, string guestOs, System.AsyncCallback callback, object asyncState) {
            // Begin form of the resource check; the guestOs string is sent as is.
            return this.BeginInvoke("CheckCustomizationResources", new object[] {
                        _this,
                        guestOs}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCheckCustomizationResources(System.IAsyncResult asyncResult) {
            // Completes the check and throws if the server reported a fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CheckCustomizationResourcesAsync(ManagedObjectReference _this, string guestOs) {
            // Null userState overload.
            this.CheckCustomizationResourcesAsync(_this, guestOs, null);
        }
        
        /// <remarks/>
        public void CheckCustomizationResourcesAsync(ManagedObjectReference _this, string guestOs, object userState) {
            // Delegate created on first use and cached.
            if ((this.CheckCustomizationResourcesOperationCompleted == null)) {
                this.CheckCustomizationResourcesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCustomizationResourcesOperationCompleted);
            }
            // The event-based result of the check arrives via
            // CheckCustomizationResourcesCompleted.
            this.InvokeAsync("CheckCustomizationResources", new object[] {
                        _this,
                        guestOs}, this.CheckCustomizationResourcesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the resource check.
        /// </summary>
        private void OnCheckCustomizationResourcesOperationCompleted(object arg) {
            // A failed check with no subscriber is lost silently.
            if ((this.CheckCustomizationResourcesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only arguments, because the operation has no return value.
                this.CheckCustomizationResourcesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostConnectInfo QueryConnectionInfo(ManagedObjectReference _this, string hostname, int port, string username, string password, string sslThumbprint) {
            // All six arguments, including username and password, are written as element text in
            // the request body; port is sent as an integer element and sslThumbprint as a string.
            object[] results = this.Invoke("QueryConnectionInfo", new object[] {
                        _this,
                        hostname,
                        port,
                        username,
                        password,
                        sslThumbprint});
            // The returnval element is deserialized into a HostConnectInfo.
            return ((HostConnectInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryConnectionInfo(ManagedObjectReference _this, string hostname, int port, string username, string password, string sslThumbprint, System.AsyncCallback callback, object asyncState) {
            // Same six-argument order as the blocking call, followed by the callback and state.
            return this.BeginInvoke("QueryConnectionInfo", new object[] {
                        _this,
                        hostname,
                        port,
                        username,
                        password,
                        sslThumbprint}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostConnectInfo EndQueryConnectionInfo(System.IAsyncResult asyncResult) {
            // Re-throws any failure of the query; otherwise the HostConnectInfo sits in
            // results[0].
            object[] results = this.EndInvoke(asyncResult);
            return ((HostConnectInfo)(results[0]));
        }
        
        /// <remarks/>
        public void QueryConnectionInfoAsync(ManagedObjectReference _this, string hostname, int port, string username, string password, string sslThumbprint) {
            // Null userState overload; the credentials are still sent, only the state token is
            // absent.
            this.QueryConnectionInfoAsync(_this, hostname, port, username, password, sslThumbprint, null);
        }
        
        /// <remarks/>
        public void QueryConnectionInfoAsync(ManagedObjectReference _this, string hostname, int port, string username, string password, string sslThumbprint, object userState) {
            // Built once, then reused for all later connection-info queries on this instance.
            if ((this.QueryConnectionInfoOperationCompleted == null)) {
                this.QueryConnectionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryConnectionInfoOperationCompleted);
            }
            // Argument order must stay aligned with QueryConnectionInfo's parameters, or values
            // would land in the wrong elements.
            this.InvokeAsync("QueryConnectionInfo", new object[] {
                        _this,
                        hostname,
                        port,
                        username,
                        password,
                        sslThumbprint}, this.QueryConnectionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the connection-info query.
        /// </summary>
        private void OnQueryConnectionInfoOperationCompleted(object arg) {
            // No subscriber means the HostConnectInfo result is discarded.
            if ((this.QueryConnectionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // QueryConnectionInfoCompletedEventArgs receives the raw results and exposes the
                // typed value.
                this.QueryConnectionInfoCompleted(this, new QueryConnectionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOnMultiVM_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vm")] ManagedObjectReference[] vm, [System.Xml.Serialization.XmlElementAttribute("option")] OptionValue[] option) {
            // Because of XmlElementAttribute on the arrays, each vm and option entry becomes its
            // own repeated element rather than being wrapped in one array element; a null array
            // writes no elements.
            object[] results = this.Invoke("PowerOnMultiVM_Task", new object[] {
                        _this,
                        vm,
                        option});
            // Returns as soon as the response carrying the returnval reference arrives; nothing
            // here waits on or follows the referenced object.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPowerOnMultiVM_Task(ManagedObjectReference _this, ManagedObjectReference[] vm, OptionValue[] option, System.AsyncCallback callback, object asyncState) {
            // The arrays are serialized at call time by the same rules as the blocking method.
            return this.BeginInvoke("PowerOnMultiVM_Task", new object[] {
                        _this,
                        vm,
                        option}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndPowerOnMultiVM_Task(System.IAsyncResult asyncResult) {
            // Yields the same reference the blocking call returns, or throws the call's failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void PowerOnMultiVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, OptionValue[] option) {
            // Null userState overload.
            this.PowerOnMultiVM_TaskAsync(_this, vm, option, null);
        }
        
        /// <remarks/>
        public void PowerOnMultiVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, OptionValue[] option, object userState) {
            // Cached callback for multi-VM power-on completions.
            if ((this.PowerOnMultiVM_TaskOperationCompleted == null)) {
                this.PowerOnMultiVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOnMultiVM_TaskOperationCompleted);
            }
            // The completion event carries the returned reference in its Results.
            this.InvokeAsync("PowerOnMultiVM_Task", new object[] {
                        _this,
                        vm,
                        option}, this.PowerOnMultiVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the multi-VM power-on request.
        /// </summary>
        private void OnPowerOnMultiVM_TaskOperationCompleted(object arg) {
            // Without a handler the returned reference and any fault are dropped.
            if ((this.PowerOnMultiVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reference from results is exposed by PowerOnMultiVM_TaskCompletedEventArgs.
                this.PowerOnMultiVM_TaskCompleted(this, new PowerOnMultiVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineConfigOptionDescriptor[] queryDatacenterConfigOptionDescriptor(ManagedObjectReference _this) {
            // Takes only the target reference; the lower-case operation name must match the method
            // name exactly, because Invoke looks up metadata by that string.
            object[] results = this.Invoke("queryDatacenterConfigOptionDescriptor", new object[] {
                        _this});
            // The repeated returnval elements are deserialized into one array.
            return ((VirtualMachineConfigOptionDescriptor[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginqueryDatacenterConfigOptionDescriptor(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin variant; the name keeps the operation's lower-case spelling after the prefix.
            return this.BeginInvoke("queryDatacenterConfigOptionDescriptor", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualMachineConfigOptionDescriptor[] EndqueryDatacenterConfigOptionDescriptor(System.IAsyncResult asyncResult) {
            // Throws for a failed call; otherwise yields the descriptor array.
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineConfigOptionDescriptor[])(results[0]));
        }
        
        /// <remarks/>
        public void queryDatacenterConfigOptionDescriptorAsync(ManagedObjectReference _this) {
            // Null userState overload.
            this.queryDatacenterConfigOptionDescriptorAsync(_this, null);
        }
        
        /// <remarks/>
        public void queryDatacenterConfigOptionDescriptorAsync(ManagedObjectReference _this, object userState) {
            // Completion delegate for this query, created once.
            if ((this.queryDatacenterConfigOptionDescriptorOperationCompleted == null)) {
                this.queryDatacenterConfigOptionDescriptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueryDatacenterConfigOptionDescriptorOperationCompleted);
            }
            // The descriptor array is delivered later through
            // queryDatacenterConfigOptionDescriptorCompleted.
            this.InvokeAsync("queryDatacenterConfigOptionDescriptor", new object[] {
                        _this}, this.queryDatacenterConfigOptionDescriptorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the descriptor query.
        /// </summary>
        private void OnqueryDatacenterConfigOptionDescriptorOperationCompleted(object arg) {
            // No subscriber means the descriptor array is never surfaced.
            if ((this.queryDatacenterConfigOptionDescriptorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results, from which the array is read.
                this.queryDatacenterConfigOptionDescriptorCompleted(this, new queryDatacenterConfigOptionDescriptorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureDatacenter_Task(ManagedObjectReference _this, DatacenterConfigSpec spec, bool modify) {
            // Both spec and modify are always sent; modify goes out as a boolean element in the
            // position after spec.
            object[] results = this.Invoke("ReconfigureDatacenter_Task", new object[] {
                        _this,
                        spec,
                        modify});
            // The result is the returned reference only.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigureDatacenter_Task(ManagedObjectReference _this, DatacenterConfigSpec spec, bool modify, System.AsyncCallback callback, object asyncState) {
            // Argument order spec then modify must match the blocking method.
            return this.BeginInvoke("ReconfigureDatacenter_Task", new object[] {
                        _this,
                        spec,
                        modify}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndReconfigureDatacenter_Task(System.IAsyncResult asyncResult) {
            // Throws any failure; otherwise yields the returned reference.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ReconfigureDatacenter_TaskAsync(ManagedObjectReference _this, DatacenterConfigSpec spec, bool modify) {
            // Null userState overload.
            this.ReconfigureDatacenter_TaskAsync(_this, spec, modify, null);
        }
        
        /// <remarks/>
        public void ReconfigureDatacenter_TaskAsync(ManagedObjectReference _this, DatacenterConfigSpec spec, bool modify, object userState) {
            // Cached callback for datacenter reconfiguration completions.
            if ((this.ReconfigureDatacenter_TaskOperationCompleted == null)) {
                this.ReconfigureDatacenter_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureDatacenter_TaskOperationCompleted);
            }
            // Passing modify as a boxed bool inside the object array is how value-type arguments
            // reach the serializer.
            this.InvokeAsync("ReconfigureDatacenter_Task", new object[] {
                        _this,
                        spec,
                        modify}, this.ReconfigureDatacenter_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for datacenter reconfiguration.
        /// </summary>
        private void OnReconfigureDatacenter_TaskOperationCompleted(object arg) {
            // An error during reconfiguration goes unreported when no handler is attached.
            if ((this.ReconfigureDatacenter_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ReconfigureDatacenter_TaskCompletedEventArgs carries the returned reference from
                // Results.
                this.ReconfigureDatacenter_TaskCompleted(this, new ReconfigureDatacenter_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshDatastore(ManagedObjectReference _this) {
            // Sends only the target reference; no value comes back.
            this.Invoke("RefreshDatastore", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshDatastore(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of the datastore refresh.
            return this.BeginInvoke("RefreshDatastore", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshDatastore(System.IAsyncResult asyncResult) {
            // Finishes the refresh and throws any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshDatastoreAsync(ManagedObjectReference _this) {
            // Null userState overload.
            this.RefreshDatastoreAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshDatastoreAsync(ManagedObjectReference _this, object userState) {
            // Refresh completion delegate, created on first use.
            if ((this.RefreshDatastoreOperationCompleted == null)) {
                this.RefreshDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshDatastoreOperationCompleted);
            }
            // Result status arrives through RefreshDatastoreCompleted.
            this.InvokeAsync("RefreshDatastore", new object[] {
                        _this}, this.RefreshDatastoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the datastore refresh.
        /// </summary>
        private void OnRefreshDatastoreOperationCompleted(object arg) {
            // Nothing is raised when no handler is subscribed.
            if ((this.RefreshDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only args, because the refresh returns nothing.
                this.RefreshDatastoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshDatastoreStorageInfo(ManagedObjectReference _this) {
            // Only the target reference is sent, so the request carries a single child element.
            this.Invoke("RefreshDatastoreStorageInfo", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshDatastoreStorageInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form of the storage-info refresh.
            return this.BeginInvoke("RefreshDatastoreStorageInfo", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshDatastoreStorageInfo(System.IAsyncResult asyncResult) {
            // Completes the refresh; failures surface here as exceptions.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshDatastoreStorageInfoAsync(ManagedObjectReference _this) {
            // Null userState overload.
            this.RefreshDatastoreStorageInfoAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshDatastoreStorageInfoAsync(ManagedObjectReference _this, object userState) {
            // Cached completion delegate for storage-info refreshes.
            if ((this.RefreshDatastoreStorageInfoOperationCompleted == null)) {
                this.RefreshDatastoreStorageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshDatastoreStorageInfoOperationCompleted);
            }
            // Completion goes to RefreshDatastoreStorageInfoCompleted.
            this.InvokeAsync("RefreshDatastoreStorageInfo", new object[] {
                        _this}, this.RefreshDatastoreStorageInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the storage-info refresh.
        /// </summary>
        private void OnRefreshDatastoreStorageInfoOperationCompleted(object arg) {
            // Errors are lost if no handler is attached.
            if ((this.RefreshDatastoreStorageInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status only; there is no result to pass.
                this.RefreshDatastoreStorageInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpdateVirtualMachineFiles_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("mountPathDatastoreMapping")] DatastoreMountPathDatastorePair[] mountPathDatastoreMapping) {
            // Each mapping pair becomes a repeated mountPathDatastoreMapping element; the reply
            // carries one returned reference.
            object[] results = this.Invoke("UpdateVirtualMachineFiles_Task", new object[] {
                        _this,
                        mountPathDatastoreMapping});
            // The returnval element is cast to a ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateVirtualMachineFiles_Task(ManagedObjectReference _this, DatastoreMountPathDatastorePair[] mountPathDatastoreMapping, System.AsyncCallback callback, object asyncState) {
            // Same single array argument as the blocking method, with callback and state appended.
            return this.BeginInvoke("UpdateVirtualMachineFiles_Task", new object[] {
                        _this,
                        mountPathDatastoreMapping}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUpdateVirtualMachineFiles_Task(System.IAsyncResult asyncResult) {
            // Throws for a failed call; otherwise yields the returned reference.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateVirtualMachineFiles_TaskAsync(ManagedObjectReference _this, DatastoreMountPathDatastorePair[] mountPathDatastoreMapping) {
            // Null userState overload.
            this.UpdateVirtualMachineFiles_TaskAsync(_this, mountPathDatastoreMapping, null);
        }
        
        /// <remarks/>
        public void UpdateVirtualMachineFiles_TaskAsync(ManagedObjectReference _this, DatastoreMountPathDatastorePair[] mountPathDatastoreMapping, object userState) {
            // Completion delegate for this operation, created once and kept.
            if ((this.UpdateVirtualMachineFiles_TaskOperationCompleted == null)) {
                this.UpdateVirtualMachineFiles_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVirtualMachineFiles_TaskOperationCompleted);
            }
            // The returned reference reaches callers via UpdateVirtualMachineFiles_TaskCompleted.
            this.InvokeAsync("UpdateVirtualMachineFiles_Task", new object[] {
                        _this,
                        mountPathDatastoreMapping}, this.UpdateVirtualMachineFiles_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for updating virtual machine files.
        /// </summary>
        private void OnUpdateVirtualMachineFiles_TaskOperationCompleted(object arg) {
            // Without a subscriber the returned reference and any fault are discarded.
            if ((this.UpdateVirtualMachineFiles_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args unpack the reference from Results.
                this.UpdateVirtualMachineFiles_TaskCompleted(this, new UpdateVirtualMachineFiles_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameDatastore(ManagedObjectReference _this, string newName) {
            // Sends the target reference and the new name; success is signalled only by the
            // absence of an exception.
            this.Invoke("RenameDatastore", new object[] {
                        _this,
                        newName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRenameDatastore(ManagedObjectReference _this, string newName, System.AsyncCallback callback, object asyncState) {
            // Begin form of the datastore rename.
            return this.BeginInvoke("RenameDatastore", new object[] {
                        _this,
                        newName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRenameDatastore(System.IAsyncResult asyncResult) {
            // Throws here if the rename failed on the server.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RenameDatastoreAsync(ManagedObjectReference _this, string newName) {
            // Null userState overload.
            this.RenameDatastoreAsync(_this, newName, null);
        }
        
        /// <remarks/>
        public void RenameDatastoreAsync(ManagedObjectReference _this, string newName, object userState) {
            // Rename completion delegate, created on first use.
            if ((this.RenameDatastoreOperationCompleted == null)) {
                this.RenameDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameDatastoreOperationCompleted);
            }
            // Outcome arrives through RenameDatastoreCompleted.
            this.InvokeAsync("RenameDatastore", new object[] {
                        _this,
                        newName}, this.RenameDatastoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the datastore rename.
        /// </summary>
        private void OnRenameDatastoreOperationCompleted(object arg) {
            // No handler means a rename failure is never reported.
            if ((this.RenameDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only args, since the rename returns nothing.
                this.RenameDatastoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyDatastore(ManagedObjectReference _this) {
            // Blocks until the server answers; a fault is thrown as a SoapException and nothing is
            // returned on success.
            this.Invoke("DestroyDatastore", new object[] {
                        _this});
        }
    }
}
