/*
 * Sends a set of named remote operations over SOAP, from descriptor validation and parsing to
 * performance queries and interval changes, and hands back their typed results. Most operations
 * come in up to four forms, and each form ends in the inherited SOAP machinery. The first is a
 * blocking call through Invoke. The second is a Begin/End pair, where End must receive the
 * IAsyncResult its Begin returned. The third is an InvokeAsync overload pair whose result arrives
 * through a private completion method, which wraps the library's InvokeCompletedEventArgs and
 * passes it to a per-operation delegate field only when that field is non-null. The operation name
 * string and the positional argument array tie every form to the attributed blocking method, whose
 * parameters and SOAP settings drive serialization.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    using System.Web.Services;
    using System.Web.Services.Description;
    
    
    /// <remarks/>
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {

        /// <remarks/>
        public void DestroyNetworkAsync(ManagedObjectReference _this, object userState) {
            // The completion callback is built on first use and then kept in this field. Every
            // later DestroyNetworkAsync call reuses the same SendOrPostCallback, so separate calls
            // are told apart only by their userState.
            if ((this.DestroyNetworkOperationCompleted == null)) {
                // Binding to OnDestroyNetworkOperationCompleted routes the finished call back into
                // this class. InvokeAsync posts it through the synchronization context captured
                // when the call starts, so a UI caller gets the result on its own thread.
                this.DestroyNetworkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyNetworkOperationCompleted);
            }
            // Only the target reference is sent. The library uses the userState to key the pending
            // call, so passing a userState that still belongs to an unfinished call is rejected by
            // InvokeAsync.
            this.InvokeAsync("DestroyNetwork", new object[] {
                        _this}, this.DestroyNetworkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the DestroyNetwork call has finished. arg is the InvokeCompletedEventArgs that
        /// InvokeAsync builds, which is why the cast holds for callbacks set up by
        /// DestroyNetworkAsync.
        /// </summary>
        private void OnDestroyNetworkOperationCompleted(object arg) {
            // When fz is null nothing is called, and the outcome, including any Error, is dropped
            // without trace.
            if ((this.fz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed because the operation returns nothing; only Error,
                // Cancelled and UserState go into a plain AsyncCompletedEventArgs. A failed call
                // shows up here as a non-null Error, not as a thrown exception.
                this.fz(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OvfValidateHostResult ValidateHost(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference host, OvfValidateHostParams vhp) {
            // The four values go out in this order, which must match this method's parameter order
            // because the serializer maps the array onto the parameters by position. A SOAP fault
            // from the server is thrown as an exception from Invoke.
            object[] results = this.Invoke("ValidateHost", new object[] {
                        _this,
                        ovfDescriptor,
                        host,
                        vhp});
            // results holds the return value first, then any out values. With the returnval
            // element name, results[0] is the deserialized returnval element cast to the declared
            // result type.
            return ((OvfValidateHostResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateHost(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference host, OvfValidateHostParams vhp, System.AsyncCallback callback, object asyncState) {
            // No SOAP attributes are needed here because the name "ValidateHost" makes the library
            // reuse the metadata of the attributed ValidateHost method. callback fires once the
            // response or an error is in, and asyncState travels on the returned IAsyncResult.
            return this.BeginInvoke("ValidateHost", new object[] {
                        _this,
                        ovfDescriptor,
                        host,
                        vhp}, callback, asyncState);
        }
        
        /// <remarks/>
        public OvfValidateHostResult EndValidateHost(System.IAsyncResult asyncResult) {
            // Must get the IAsyncResult that BeginValidateHost returned. It waits if the call has
            // not finished and rethrows any failure, so errors on the Begin path appear only when
            // End is called.
            object[] results = this.EndInvoke(asyncResult);
            return ((OvfValidateHostResult)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateHostAsync(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference host, OvfValidateHostParams vhp) {
            // A null userState means this call cannot be singled out later, for example by
            // CancelAsync with a state value.
            this.ValidateHostAsync(_this, ovfDescriptor, host, vhp, null);
        }
        
        /// <remarks/>
        public void ValidateHostAsync(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference host, OvfValidateHostParams vhp, object userState) {
            // The null check creates the callback only once for all ValidateHostAsync calls
            // instead of allocating a new delegate on each call.
            if ((this.ValidateHostOperationCompleted == null)) {
                this.ValidateHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateHostOperationCompleted);
            }
            // Uses the same four-value array as the blocking form but returns at once. The result
            // comes back through OnValidateHostOperationCompleted rather than as a return value.
            this.InvokeAsync("ValidateHost", new object[] {
                        _this,
                        ovfDescriptor,
                        host,
                        vhp}, this.ValidateHostOperationCompleted, userState);
        }
        
        private void OnValidateHostOperationCompleted(object arg) {
            // When ga is null, the finished result and any error are discarded.
            if ((this.ga != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This operation returns a value, so Results is handed on along with the status
                // fields, and ValidateHostCompletedEventArgs receives the raw result array.
                this.ga(this, new ValidateHostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OvfParseDescriptorResult ParseDescriptor(ManagedObjectReference _this, string ovfDescriptor, OvfParseDescriptorParams pdp) {
            // Three values are sent, the target, the descriptor text and the parse parameters, in
            // the order of this method's parameters.
            object[] results = this.Invoke("ParseDescriptor", new object[] {
                        _this,
                        ovfDescriptor,
                        pdp});
            // results[0] is the returnval element, read back as OvfParseDescriptorResult.
            return ((OvfParseDescriptorResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginParseDescriptor(ManagedObjectReference _this, string ovfDescriptor, OvfParseDescriptorParams pdp, System.AsyncCallback callback, object asyncState) {
            // The "ParseDescriptor" name string has to match the attributed method, because that
            // is where the library takes the request shape from.
            return this.BeginInvoke("ParseDescriptor", new object[] {
                        _this,
                        ovfDescriptor,
                        pdp}, callback, asyncState);
        }
        
        /// <remarks/>
        public OvfParseDescriptorResult EndParseDescriptor(System.IAsyncResult asyncResult) {
            // Pairs only with the IAsyncResult from BeginParseDescriptor, and surfaces any fault
            // from that call here.
            object[] results = this.EndInvoke(asyncResult);
            return ((OvfParseDescriptorResult)(results[0]));
        }
        
        /// <remarks/>
        public void ParseDescriptorAsync(ManagedObjectReference _this, string ovfDescriptor, OvfParseDescriptorParams pdp) {
            // Forwards with a null userState, so this call cannot be cancelled individually by
            // state.
            this.ParseDescriptorAsync(_this, ovfDescriptor, pdp, null);
        }
        
        /// <remarks/>
        public void ParseDescriptorAsync(ManagedObjectReference _this, string ovfDescriptor, OvfParseDescriptorParams pdp, object userState) {
            // The ParseDescriptor callback is created lazily once and shared by every later
            // ParseDescriptorAsync call.
            if ((this.ParseDescriptorOperationCompleted == null)) {
                this.ParseDescriptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParseDescriptorOperationCompleted);
            }
            // The argument array matches the blocking form exactly; only the delivery of the
            // result differs.
            this.InvokeAsync("ParseDescriptor", new object[] {
                        _this,
                        ovfDescriptor,
                        pdp}, this.ParseDescriptorOperationCompleted, userState);
        }
        
        private void OnParseDescriptorOperationCompleted(object arg) {
            // When gb is null, the parse result is not delivered anywhere.
            if ((this.gb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to ParseDescriptorCompletedEventArgs together with Error, Cancelled
                // and UserState.
                this.gb(this, new ParseDescriptorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OvfCreateImportSpecResult CreateImportSpec(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp) {
            // Five values are sent: the target, the descriptor, the resource pool reference, the
            // datastore reference and the spec parameters. Swapping the two references in the
            // array would silently send each under the other's element name.
            object[] results = this.Invoke("CreateImportSpec", new object[] {
                        _this,
                        ovfDescriptor,
                        resourcePool,
                        datastore,
                        cisp});
            // The returnval element is read back as OvfCreateImportSpecResult.
            return ((OvfCreateImportSpecResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateImportSpec(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp, System.AsyncCallback callback, object asyncState) {
            // Uses the same five-value order as the blocking call; callback and asyncState are not
            // part of the request.
            return this.BeginInvoke("CreateImportSpec", new object[] {
                        _this,
                        ovfDescriptor,
                        resourcePool,
                        datastore,
                        cisp}, callback, asyncState);
        }
        
        /// <remarks/>
        public OvfCreateImportSpecResult EndCreateImportSpec(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the import-spec call here, after waiting for it if it is
            // still running.
            object[] results = this.EndInvoke(asyncResult);
            return ((OvfCreateImportSpecResult)(results[0]));
        }
        
        /// <remarks/>
        public void CreateImportSpecAsync(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp) {
            // Forwards all five arguments unchanged with a null userState.
            this.CreateImportSpecAsync(_this, ovfDescriptor, resourcePool, datastore, cisp, null);
        }
        
        /// <remarks/>
        public void CreateImportSpecAsync(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp, object userState) {
            // The CreateImportSpec callback is created once and reused across calls.
            if ((this.CreateImportSpecOperationCompleted == null)) {
                this.CreateImportSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateImportSpecOperationCompleted);
            }
            // Returns immediately; the outcome arrives later in
            // OnCreateImportSpecOperationCompleted.
            this.InvokeAsync("CreateImportSpec", new object[] {
                        _this,
                        ovfDescriptor,
                        resourcePool,
                        datastore,
                        cisp}, this.CreateImportSpecOperationCompleted, userState);
        }
        
        private void OnCreateImportSpecOperationCompleted(object arg) {
            // When gc is null, the result of the import-spec call is discarded.
            if ((this.gc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results and status into CreateImportSpecCompletedEventArgs before calling
                // gc with this client as sender.
                this.gc(this, new CreateImportSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OvfCreateDescriptorResult CreateDescriptor(ManagedObjectReference _this, ManagedObjectReference obj, OvfCreateDescriptorParams cdp) {
            // Three values are sent here, the target, the object reference and the create
            // parameters; unlike the other descriptor operations, no descriptor text is included.
            object[] results = this.Invoke("CreateDescriptor", new object[] {
                        _this,
                        obj,
                        cdp});
            // results[0] is cast to OvfCreateDescriptorResult.
            return ((OvfCreateDescriptorResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateDescriptor(ManagedObjectReference _this, ManagedObjectReference obj, OvfCreateDescriptorParams cdp, System.AsyncCallback callback, object asyncState) {
            // Serialization comes from the attributed CreateDescriptor method, which the library
            // finds by this name.
            return this.BeginInvoke("CreateDescriptor", new object[] {
                        _this,
                        obj,
                        cdp}, callback, asyncState);
        }
        
        /// <remarks/>
        public OvfCreateDescriptorResult EndCreateDescriptor(System.IAsyncResult asyncResult) {
            // Waits for and completes the call started by BeginCreateDescriptor, rethrowing any
            // fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((OvfCreateDescriptorResult)(results[0]));
        }
        
        /// <remarks/>
        public void CreateDescriptorAsync(ManagedObjectReference _this, ManagedObjectReference obj, OvfCreateDescriptorParams cdp) {
            // Forwards with a null userState.
            this.CreateDescriptorAsync(_this, obj, cdp, null);
        }
        
        /// <remarks/>
        public void CreateDescriptorAsync(ManagedObjectReference _this, ManagedObjectReference obj, OvfCreateDescriptorParams cdp, object userState) {
            // The callback is created lazily and kept for later calls.
            if ((this.CreateDescriptorOperationCompleted == null)) {
                this.CreateDescriptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDescriptorOperationCompleted);
            }
            // Keeps the same three-value order as the blocking call.
            this.InvokeAsync("CreateDescriptor", new object[] {
                        _this,
                        obj,
                        cdp}, this.CreateDescriptorOperationCompleted, userState);
        }
        
        private void OnCreateDescriptorOperationCompleted(object arg) {
            // When gd is null, nothing is called.
            if ((this.gd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results and status into CreateDescriptorCompletedEventArgs.
                this.gd(this, new CreateDescriptorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PerfProviderSummary QueryPerfProviderSummary(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Sends just the target and the entity reference.
            object[] results = this.Invoke("QueryPerfProviderSummary", new object[] {
                        _this,
                        entity});
            // The returnval element is read back as a single PerfProviderSummary.
            return ((PerfProviderSummary)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPerfProviderSummary(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            // Two positional values; the order must match the blocking method's parameters.
            return this.BeginInvoke("QueryPerfProviderSummary", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <remarks/>
        public PerfProviderSummary EndQueryPerfProviderSummary(System.IAsyncResult asyncResult) {
            // Completes the Begin call and rethrows its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((PerfProviderSummary)(results[0]));
        }
        
        /// <remarks/>
        public void QueryPerfProviderSummaryAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Forwards with a null userState.
            this.QueryPerfProviderSummaryAsync(_this, entity, null);
        }
        
        /// <remarks/>
        public void QueryPerfProviderSummaryAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            // Creates the QueryPerfProviderSummary callback once, on first use.
            if ((this.QueryPerfProviderSummaryOperationCompleted == null)) {
                this.QueryPerfProviderSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPerfProviderSummaryOperationCompleted);
            }
            // Posts the two-value request; the result returns through
            // OnQueryPerfProviderSummaryOperationCompleted.
            this.InvokeAsync("QueryPerfProviderSummary", new object[] {
                        _this,
                        entity}, this.QueryPerfProviderSummaryOperationCompleted, userState);
        }
        
        private void OnQueryPerfProviderSummaryOperationCompleted(object arg) {
            // When ge is null, the summary result is dropped.
            if ((this.ge != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and status are wrapped in QueryPerfProviderSummaryCompletedEventArgs.
                this.ge(this, new QueryPerfProviderSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PerfMetricId[] QueryAvailablePerfMetric(ManagedObjectReference _this, ManagedObjectReference entity, System.DateTime beginTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool beginTimeSpecified, System.DateTime endTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endTimeSpecified, int intervalId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool intervalIdSpecified) {
            // Eight values are sent, including three Specified flags. XmlIgnore keeps each flag
            // out of the message, and the serializer uses the flag to decide whether its partner
            // value is written. For example, intervalId 20 with intervalIdSpecified false sends no
            // intervalId element, while true sends 20. DateTime and int cannot be null, so these
            // flags are the only way to leave a value out.
            object[] results = this.Invoke("QueryAvailablePerfMetric", new object[] {
                        _this,
                        entity,
                        beginTime,
                        beginTimeSpecified,
                        endTime,
                        endTimeSpecified,
                        intervalId,
                        intervalIdSpecified});
            // The returnval elements are read back as an array of PerfMetricId.
            return ((PerfMetricId[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryAvailablePerfMetric(ManagedObjectReference _this, ManagedObjectReference entity, System.DateTime beginTime, bool beginTimeSpecified, System.DateTime endTime, bool endTimeSpecified, int intervalId, bool intervalIdSpecified, System.AsyncCallback callback, object asyncState) {
            // This form has no XmlIgnore marks, but the flags still act as Specified flags,
            // because serialization is driven by the attributed QueryAvailablePerfMetric method
            // that the library finds by name.
            return this.BeginInvoke("QueryAvailablePerfMetric", new object[] {
                        _this,
                        entity,
                        beginTime,
                        beginTimeSpecified,
                        endTime,
                        endTimeSpecified,
                        intervalId,
                        intervalIdSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public PerfMetricId[] EndQueryAvailablePerfMetric(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the metric query started by the Begin form.
            object[] results = this.EndInvoke(asyncResult);
            return ((PerfMetricId[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryAvailablePerfMetricAsync(ManagedObjectReference _this, ManagedObjectReference entity, System.DateTime beginTime, bool beginTimeSpecified, System.DateTime endTime, bool endTimeSpecified, int intervalId, bool intervalIdSpecified) {
            // Passes all eight query arguments through unchanged, adding a null userState.
            this.QueryAvailablePerfMetricAsync(_this, entity, beginTime, beginTimeSpecified, endTime, endTimeSpecified, intervalId, intervalIdSpecified, null);
        }
        
        /// <remarks/>
        public void QueryAvailablePerfMetricAsync(ManagedObjectReference _this, ManagedObjectReference entity, System.DateTime beginTime, bool beginTimeSpecified, System.DateTime endTime, bool endTimeSpecified, int intervalId, bool intervalIdSpecified, object userState) {
            // The callback is created once and shared by all QueryAvailablePerfMetricAsync calls.
            if ((this.QueryAvailablePerfMetricOperationCompleted == null)) {
                this.QueryAvailablePerfMetricOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAvailablePerfMetricOperationCompleted);
            }
            // Each flag must stay directly after its value; moving one would pair it with the
            // wrong value or send a value that was meant to be left out.
            this.InvokeAsync("QueryAvailablePerfMetric", new object[] {
                        _this,
                        entity,
                        beginTime,
                        beginTimeSpecified,
                        endTime,
                        endTimeSpecified,
                        intervalId,
                        intervalIdSpecified}, this.QueryAvailablePerfMetricOperationCompleted, userState);
        }
        
        private void OnQueryAvailablePerfMetricOperationCompleted(object arg) {
            // When gf is null, the metric list is discarded.
            if ((this.gf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and status go into QueryAvailablePerfMetricCompletedEventArgs.
                this.gf(this, new QueryAvailablePerfMetricCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PerfCounterInfo[] QueryPerfCounter(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("counterId")] int[] counterId) {
            // XmlElement("counterId") makes the int array go out as repeated counterId elements
            // directly inside the request, with no wrapping array element. For example, {6, 2}
            // becomes two counterId elements in that order.
            object[] results = this.Invoke("QueryPerfCounter", new object[] {
                        _this,
                        counterId});
            // The returnval elements are read back as a PerfCounterInfo array.
            return ((PerfCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPerfCounter(ManagedObjectReference _this, int[] counterId, System.AsyncCallback callback, object asyncState) {
            // The array is sent as repeated elements here too, because the library uses the
            // attributed QueryPerfCounter method's mapping, found by name.
            return this.BeginInvoke("QueryPerfCounter", new object[] {
                        _this,
                        counterId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PerfCounterInfo[] EndQueryPerfCounter(System.IAsyncResult asyncResult) {
            // Completes the counter query and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((PerfCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryPerfCounterAsync(ManagedObjectReference _this, int[] counterId) {
            // Forwards with a null userState.
            this.QueryPerfCounterAsync(_this, counterId, null);
        }
        
        /// <remarks/>
        public void QueryPerfCounterAsync(ManagedObjectReference _this, int[] counterId, object userState) {
            // Creates the QueryPerfCounter callback on first use only.
            if ((this.QueryPerfCounterOperationCompleted == null)) {
                this.QueryPerfCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPerfCounterOperationCompleted);
            }
            // Posts the same two values as the blocking form.
            this.InvokeAsync("QueryPerfCounter", new object[] {
                        _this,
                        counterId}, this.QueryPerfCounterOperationCompleted, userState);
        }
        
        private void OnQueryPerfCounterOperationCompleted(object arg) {
            // When gg is null, the counter information is not delivered.
            if ((this.gg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and status are wrapped into QueryPerfCounterCompletedEventArgs.
                this.gg(this, new QueryPerfCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PerfCounterInfo[] QueryPerfCounterByLevel(ManagedObjectReference _this, int level) {
            // level is an int with no Specified flag, so it is always written; a level of 0 is
            // sent as 0, not left out.
            object[] results = this.Invoke("QueryPerfCounterByLevel", new object[] {
                        _this,
                        level});
            // Returns the same element type as QueryPerfCounter, selected by level instead of by
            // ids.
            return ((PerfCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPerfCounterByLevel(ManagedObjectReference _this, int level, System.AsyncCallback callback, object asyncState) {
            // Sends the target and level positionally under the QueryPerfCounterByLevel metadata.
            return this.BeginInvoke("QueryPerfCounterByLevel", new object[] {
                        _this,
                        level}, callback, asyncState);
        }
        
        /// <remarks/>
        public PerfCounterInfo[] EndQueryPerfCounterByLevel(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the by-level query.
            object[] results = this.EndInvoke(asyncResult);
            return ((PerfCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryPerfCounterByLevelAsync(ManagedObjectReference _this, int level) {
            // Forwards with a null userState.
            this.QueryPerfCounterByLevelAsync(_this, level, null);
        }
        
        /// <remarks/>
        public void QueryPerfCounterByLevelAsync(ManagedObjectReference _this, int level, object userState) {
            // The callback is created once and kept.
            if ((this.QueryPerfCounterByLevelOperationCompleted == null)) {
                this.QueryPerfCounterByLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPerfCounterByLevelOperationCompleted);
            }
            // Posts the two-value request without blocking.
            this.InvokeAsync("QueryPerfCounterByLevel", new object[] {
                        _this,
                        level}, this.QueryPerfCounterByLevelOperationCompleted, userState);
        }
        
        private void OnQueryPerfCounterByLevelOperationCompleted(object arg) {
            // When gh is null, the result is dropped.
            if ((this.gh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results and status to QueryPerfCounterByLevelCompletedEventArgs.
                this.gh(this, new QueryPerfCounterByLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PerfEntityMetricBase[] QueryPerf(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("querySpec")] PerfQuerySpec[] querySpec) {
            // querySpec is an array written as repeated querySpec elements because of XmlElement,
            // so passing three specs sends three sibling querySpec elements in one request.
            object[] results = this.Invoke("QueryPerf", new object[] {
                        _this,
                        querySpec});
            // The returnval elements are read back as PerfEntityMetricBase.
            return ((PerfEntityMetricBase[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPerf(ManagedObjectReference _this, PerfQuerySpec[] querySpec, System.AsyncCallback callback, object asyncState) {
            // Follows the attributed QueryPerf mapping, so the specs are sent as repeated elements
            // here as well.
            return this.BeginInvoke("QueryPerf", new object[] {
                        _this,
                        querySpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public PerfEntityMetricBase[] EndQueryPerf(System.IAsyncResult asyncResult) {
            // Completes the QueryPerf call and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((PerfEntityMetricBase[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryPerfAsync(ManagedObjectReference _this, PerfQuerySpec[] querySpec) {
            // Forwards with a null userState.
            this.QueryPerfAsync(_this, querySpec, null);
        }
        
        /// <remarks/>
        public void QueryPerfAsync(ManagedObjectReference _this, PerfQuerySpec[] querySpec, object userState) {
            // Creates the QueryPerf callback only when none has been stored yet.
            if ((this.QueryPerfOperationCompleted == null)) {
                this.QueryPerfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPerfOperationCompleted);
            }
            // Posts the target and the spec array.
            this.InvokeAsync("QueryPerf", new object[] {
                        _this,
                        querySpec}, this.QueryPerfOperationCompleted, userState);
        }
        
        private void OnQueryPerfOperationCompleted(object arg) {
            // When gi is null, the metric data is discarded.
            if ((this.gi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and status go into QueryPerfCompletedEventArgs.
                this.gi(this, new QueryPerfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PerfCompositeMetric QueryPerfComposite(ManagedObjectReference _this, PerfQuerySpec querySpec) {
            // Unlike QueryPerf, a single PerfQuerySpec is sent here, not an array.
            object[] results = this.Invoke("QueryPerfComposite", new object[] {
                        _this,
                        querySpec});
            // The single returnval element is read back as PerfCompositeMetric.
            return ((PerfCompositeMetric)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPerfComposite(ManagedObjectReference _this, PerfQuerySpec querySpec, System.AsyncCallback callback, object asyncState) {
            // Sends the target and the single spec under the QueryPerfComposite metadata.
            return this.BeginInvoke("QueryPerfComposite", new object[] {
                        _this,
                        querySpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public PerfCompositeMetric EndQueryPerfComposite(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the composite query.
            object[] results = this.EndInvoke(asyncResult);
            return ((PerfCompositeMetric)(results[0]));
        }
        
        /// <remarks/>
        public void QueryPerfCompositeAsync(ManagedObjectReference _this, PerfQuerySpec querySpec) {
            // Forwards with a null userState.
            this.QueryPerfCompositeAsync(_this, querySpec, null);
        }
        
        /// <remarks/>
        public void QueryPerfCompositeAsync(ManagedObjectReference _this, PerfQuerySpec querySpec, object userState) {
            // Creates the callback on first use and keeps it.
            if ((this.QueryPerfCompositeOperationCompleted == null)) {
                this.QueryPerfCompositeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPerfCompositeOperationCompleted);
            }
            // Posts the two-value request.
            this.InvokeAsync("QueryPerfComposite", new object[] {
                        _this,
                        querySpec}, this.QueryPerfCompositeOperationCompleted, userState);
        }
        
        private void OnQueryPerfCompositeOperationCompleted(object arg) {
            // When gj is null, the composite result is dropped.
            if ((this.gj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results and status in QueryPerfCompositeCompletedEventArgs.
                this.gj(this, new QueryPerfCompositeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePerfInterval(ManagedObjectReference _this, PerfInterval intervalId) {
            // The operation declares no return value, so the array that Invoke returns is ignored;
            // failure shows up only as an exception thrown from Invoke.
            this.Invoke("CreatePerfInterval", new object[] {
                        _this,
                        intervalId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreatePerfInterval(ManagedObjectReference _this, PerfInterval intervalId, System.AsyncCallback callback, object asyncState) {
            // Starts CreatePerfInterval without blocking, with the interval object as the second
            // positional value.
            return this.BeginInvoke("CreatePerfInterval", new object[] {
                        _this,
                        intervalId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCreatePerfInterval(System.IAsyncResult asyncResult) {
            // Nothing is returned, but this call is still needed to finish the operation and to
            // learn whether it failed.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CreatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval intervalId) {
            // Forwards with a null userState.
            this.CreatePerfIntervalAsync(_this, intervalId, null);
        }
        
        /// <remarks/>
        public void CreatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval intervalId, object userState) {
            // Creates the CreatePerfInterval callback once.
            if ((this.CreatePerfIntervalOperationCompleted == null)) {
                this.CreatePerfIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePerfIntervalOperationCompleted);
            }
            // Posts the target and the interval; completion reaches
            // OnCreatePerfIntervalOperationCompleted.
            this.InvokeAsync("CreatePerfInterval", new object[] {
                        _this,
                        intervalId}, this.CreatePerfIntervalOperationCompleted, userState);
        }
        
        private void OnCreatePerfIntervalOperationCompleted(object arg) {
            // When gk is null, any error from creating the interval goes unseen.
            if ((this.gk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like DestroyNetwork, no Results are carried, only the Error, Cancelled and
                // UserState fields.
                this.gk(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePerfInterval(ManagedObjectReference _this, int samplePeriod) {
            // Sends the target and samplePeriod as an int that is always written; the returned
            // array is ignored because nothing comes back.
            this.Invoke("RemovePerfInterval", new object[] {
                        _this,
                        samplePeriod});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemovePerfInterval(ManagedObjectReference _this, int samplePeriod, System.AsyncCallback callback, object asyncState) {
            // Starts the removal without blocking, using the RemovePerfInterval metadata found by
            // name.
            return this.BeginInvoke("RemovePerfInterval", new object[] {
                        _this,
                        samplePeriod}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemovePerfInterval(System.IAsyncResult asyncResult) {
            // Waits for the removal to finish and rethrows any fault; there is no result to read.
            this.EndInvoke(asyncResult);
        }
    }
}
