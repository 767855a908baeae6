/*
 * Sends one group of SOAP operations of the urn:vim25 service from the VimService client, each in
 * up to three calling styles that pass the same operation name and the same ordered argument array
 * to the base protocol class. The blocking method calls Invoke and casts the first element of the
 * returned array. The Begin/End pair splits that exchange into BeginInvoke and EndInvoke around an
 * IAsyncResult. The Async overloads call InvokeAsync with a per-operation SendOrPostCallback
 * field, built on first use, whose handler repackages the InvokeCompletedEventArgs into a typed
 * args object and raises the matching Completed event.
 */
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services3;
namespace Vim25Api {

    public partial class VimService : WebServicesClientProtocol {
        /// <summary>
        /// Binds this method to the QueryDvsFeatureCapability SOAP operation. The request carries
        /// SOAPAction urn:vim25/5.5, and its parameters are wrapped in an element named after the
        /// operation in the urn:vim25 namespace and serialized literally. The reply's returnval
        /// element becomes the return value. Invoke finds this metadata through the name string
        /// below, so renaming the method without changing that string breaks the call.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public DVSFeatureCapability QueryDvsFeatureCapability(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec) {
            // The array order must match this method's parameter order, because the serializer
            // pairs values with parameters by position. _this names the server-side object the
            // operation runs against and always goes first.
            object[] results = Invoke("QueryDvsFeatureCapability", new object[] {
                _this,
                switchProductSpec});
            // Invoke puts the return value at index 0, followed by any out parameters, and there
            // are none here. If the reply has no returnval, null passes through the cast. A SOAP
            // fault is thrown from Invoke as an exception rather than returned as null.
            return ((DVSFeatureCapability)(results[0]));
        }

        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later be handed
        /// to EndQueryDvsFeatureCapability. The callback runs when the exchange finishes, and
        /// asyncState travels on the IAsyncResult for the caller's own use.
        /// </summary>
        public System.IAsyncResult BeginQueryDvsFeatureCapability(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("QueryDvsFeatureCapability", new object[] {
                _this,
                switchProductSpec}, callback, asyncState);
        }

        public DVSFeatureCapability EndQueryDvsFeatureCapability(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the exchange is still running, and it rethrows any fault here
            // rather than in the Begin call. Error handling for the Begin/End style therefore
            // belongs around this call.
            object[] results = EndInvoke(asyncResult);
            return ((DVSFeatureCapability)(results[0]));
        }

        public void QueryDvsFeatureCapabilityAsync(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec) {
            // Forwards with a null userState, so Completed handlers see null in UserState and
            // cannot tell overlapping calls apart by it.
            this.QueryDvsFeatureCapabilityAsync(_this, switchProductSpec, null);
        }

        public void QueryDvsFeatureCapabilityAsync(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec, object userState) {
            // The completion delegate is created on the first event-style call and kept in the
            // field. Every later QueryDvsFeatureCapability async call on this instance reuses it,
            // so they all route to the same handler below.
            if ((this.QueryDvsFeatureCapabilityOperationCompleted == null)) {
                this.QueryDvsFeatureCapabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDvsFeatureCapabilityOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context at this call and posts the
            // completion through it. In a UI application the Completed event therefore comes back
            // on the calling thread. Errors and cancellation arrive in the event args instead of
            // being thrown.
            InvokeAsync("QueryDvsFeatureCapability", new object[] {
                        _this,
                        switchProductSpec}, this.QueryDvsFeatureCapabilityOperationCompleted, userState);
        }

        private void OnQueryDvsFeatureCapabilityOperationCompleted(object arg) {
            // If no handler is subscribed to QueryDvsFeatureCapabilityCompleted when the reply
            // arrives, the result and any error are dropped without notice.
            if ((this.QueryDvsFeatureCapabilityCompleted != null)) {
                // The state posted back by InvokeAsync is the InvokeCompletedEventArgs it built
                // for this call, so the cast matches the callback registered above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw results array, the error, the cancellation flag and the user
                // state into the operation-specific args type. It then raises the event with this
                // client as sender.
                this.QueryDvsFeatureCapabilityCompleted(this, new QueryDvsFeatureCapabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding as the feature-capability call, but for the QueryDvsByUuid operation. The
        /// uuid string is sent as the second child of the wrapper element, and the single returnval
        /// comes back as a ManagedObjectReference.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public ManagedObjectReference QueryDvsByUuid(ManagedObjectReference _this, string uuid) {
            // Two values in declared order: the target object, then the uuid text exactly as
            // given, with no trimming or format check on the client side.
            object[] results = Invoke("QueryDvsByUuid", new object[] {
                _this,
                uuid});
            // A reply without returnval gives a null results[0], so callers receive null rather
            // than an exception for an empty answer.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// The operation string here must stay identical to the one in QueryDvsByUuid. The lookup
        /// is by this string, so it resolves to the attributed synchronous method's metadata even
        /// though this method carries no attributes.
        /// </summary>
        public System.IAsyncResult BeginQueryDvsByUuid(ManagedObjectReference _this, string uuid, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("QueryDvsByUuid", new object[] {
                _this,
                uuid}, callback, asyncState);
        }

        /// <summary>
        /// Pairs only with an IAsyncResult from BeginQueryDvsByUuid. Passing one from a different
        /// Begin method would hand back another operation's results and fail at the cast.
        /// </summary>
        public ManagedObjectReference EndQueryDvsByUuid(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void QueryDvsByUuidAsync(ManagedObjectReference _this, string uuid) {
            // Convenience overload; a call made this way cannot be singled out later by its user
            // state.
            this.QueryDvsByUuidAsync(_this, uuid, null);
        }

        public void QueryDvsByUuidAsync(ManagedObjectReference _this, string uuid, object userState) {
            // Lazily builds and caches the delegate shared by all QueryDvsByUuid event-style calls
            // on this client.
            if ((this.QueryDvsByUuidOperationCompleted == null)) {
                this.QueryDvsByUuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDvsByUuidOperationCompleted);
            }
            // The callback field, not the method itself, is passed, so the cached delegate is
            // reused instead of allocating one per call.
            InvokeAsync("QueryDvsByUuid", new object[] {
                        _this,
                        uuid}, this.QueryDvsByUuidOperationCompleted, userState);
        }

        private void OnQueryDvsByUuidOperationCompleted(object arg) {
            // With no subscriber, the completed lookup is discarded.
            if ((this.QueryDvsByUuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the generic completion data in QueryDvsByUuidCompletedEventArgs before
                // raising QueryDvsByUuidCompleted.
                this.QueryDvsByUuidCompleted(this, new QueryDvsByUuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds to QueryDvsConfigTarget, which takes three object references. The reply's
        /// returnval is deserialized into a DVSManagerDvsConfigTarget.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public DVSManagerDvsConfigTarget QueryDvsConfigTarget(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference dvs) {
            // host and dvs are both ManagedObjectReference, so swapping them still compiles. The
            // position in this array alone decides which wrapper child each value becomes.
            object[] results = Invoke("QueryDvsConfigTarget", new object[] {
                _this,
                host,
                dvs});
            // A cast fails with InvalidCastException only if the deserialized value is not a
            // DVSManagerDvsConfigTarget; null passes through.
            return ((DVSManagerDvsConfigTarget)(results[0]));
        }

        /// <summary>
        /// Same three references in the same order as the blocking call, followed by the callback
        /// and caller state that BeginInvoke keeps.
        /// </summary>
        public System.IAsyncResult BeginQueryDvsConfigTarget(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference dvs, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("QueryDvsConfigTarget", new object[] {
                _this,
                host,
                dvs}, callback, asyncState);
        }

        public DVSManagerDvsConfigTarget EndQueryDvsConfigTarget(System.IAsyncResult asyncResult) {
            // Waits for and returns the Begin call's outcome, throwing any fault the server
            // returned.
            object[] results = EndInvoke(asyncResult);
            return ((DVSManagerDvsConfigTarget)(results[0]));
        }

        public void QueryDvsConfigTargetAsync(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference dvs) {
            // Forwards to the four-argument overload with a null user state.
            this.QueryDvsConfigTargetAsync(_this, host, dvs, null);
        }

        public void QueryDvsConfigTargetAsync(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference dvs, object userState) {
            // One delegate per operation: this field serves only QueryDvsConfigTarget, keeping its
            // completions apart from the other operations in this class.
            if ((this.QueryDvsConfigTargetOperationCompleted == null)) {
                this.QueryDvsConfigTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDvsConfigTargetOperationCompleted);
            }
            // The request body is built from this array exactly as in the blocking call; only the
            // way the reply is delivered differs.
            InvokeAsync("QueryDvsConfigTarget", new object[] {
                        _this,
                        host,
                        dvs}, this.QueryDvsConfigTargetOperationCompleted, userState);
        }

        private void OnQueryDvsConfigTargetOperationCompleted(object arg) {
            // Without a subscriber the result and any error are silently dropped.
            if ((this.QueryDvsConfigTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises QueryDvsConfigTargetCompleted with typed args built from the generic
                // completion data.
                this.QueryDvsConfigTargetCompleted(this, new QueryDvsConfigTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds to QueryDvsCheckCompatibility. Because hostFilterSpec carries XmlElement, each
        /// array item is written as its own hostFilterSpec element directly inside the wrapper,
        /// with no enclosing array element. An empty array therefore sends no hostFilterSpec
        /// elements at all.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public DistributedVirtualSwitchManagerCompatibilityResult[] QueryDvsCheckCompatibility(ManagedObjectReference _this, DistributedVirtualSwitchManagerHostContainer hostContainer, DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpec, [XmlElement("hostFilterSpec")] DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpec) {
            // Four values in declared order. The array is passed as one element of the object
            // array, not spread out, and is expanded into repeated elements only during
            // serialization.
            object[] results = Invoke("QueryDvsCheckCompatibility", new object[] {
                _this,
                hostContainer,
                dvsProductSpec,
                hostFilterSpec});
            // The returnval elements are collected into one array that sits at index 0 of the
            // results.
            return ((DistributedVirtualSwitchManagerCompatibilityResult[])(results[0]));
        }

        /// <summary>
        /// Here hostFilterSpec has no XmlElement attribute. The serialization rules still come from
        /// the synchronous method's metadata, because the lookup uses the operation string.
        /// </summary>
        public System.IAsyncResult BeginQueryDvsCheckCompatibility(ManagedObjectReference _this, DistributedVirtualSwitchManagerHostContainer hostContainer, DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpec, DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpec, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("QueryDvsCheckCompatibility", new object[] {
                _this,
                hostContainer,
                dvsProductSpec,
                hostFilterSpec}, callback, asyncState);
        }

        public DistributedVirtualSwitchManagerCompatibilityResult[] EndQueryDvsCheckCompatibility(System.IAsyncResult asyncResult) {
            // Returns the same array type as the blocking call, once the exchange started by the
            // Begin call has finished.
            object[] results = EndInvoke(asyncResult);
            return ((DistributedVirtualSwitchManagerCompatibilityResult[])(results[0]));
        }

        public void QueryDvsCheckCompatibilityAsync(ManagedObjectReference _this, DistributedVirtualSwitchManagerHostContainer hostContainer, DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpec, DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpec) {
            // Passes the filter array through unchanged, with a null user state.
            this.QueryDvsCheckCompatibilityAsync(_this, hostContainer, dvsProductSpec, hostFilterSpec, null);
        }

        public void QueryDvsCheckCompatibilityAsync(ManagedObjectReference _this, DistributedVirtualSwitchManagerHostContainer hostContainer, DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpec, DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpec, object userState) {
            if ((this.QueryDvsCheckCompatibilityOperationCompleted == null)) {
                // Cached on first use and reused for every later compatibility check started
                // through the event pattern.
                this.QueryDvsCheckCompatibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDvsCheckCompatibilityOperationCompleted);
            }
            // Sends the same four values in the same order; the reply comes back through
            // OnQueryDvsCheckCompatibilityOperationCompleted.
            InvokeAsync("QueryDvsCheckCompatibility", new object[] {
                        _this,
                        hostContainer,
                        dvsProductSpec,
                        hostFilterSpec}, this.QueryDvsCheckCompatibilityOperationCompleted, userState);
        }

        private void OnQueryDvsCheckCompatibilityOperationCompleted(object arg) {
            if ((this.QueryDvsCheckCompatibilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, not the cast array, is handed to the args object along with
                // error, cancellation and user state.
                this.QueryDvsCheckCompatibilityCompleted(this, new QueryDvsCheckCompatibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds to RectifyDvsOnHost_Task. The hosts array is written as repeated hosts elements
        /// without a wrapper, and the reply is a single ManagedObjectReference.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public ManagedObjectReference RectifyDvsOnHost_Task(ManagedObjectReference _this, [XmlElement("hosts")] ManagedObjectReference[] hosts) {
            // The hosts array travels as one slot of the argument array. For example, three
            // references become three consecutive hosts elements after _this.
            object[] results = Invoke("RectifyDvsOnHost_Task", new object[] {
                _this,
                hosts});
            // Only the one returned reference is read from index 0.
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginRectifyDvsOnHost_Task(ManagedObjectReference _this, ManagedObjectReference[] hosts, System.AsyncCallback callback, object asyncState) {
            // Starts the request with the same two arguments; the reference is read later by
            // EndRectifyDvsOnHost_Task.
            return BeginInvoke("RectifyDvsOnHost_Task", new object[] {
                _this,
                hosts}, callback, asyncState);
        }

        public ManagedObjectReference EndRectifyDvsOnHost_Task(System.IAsyncResult asyncResult) {
            // Blocks until the Begin call's exchange completes and surfaces any fault from it.
            object[] results = EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void RectifyDvsOnHost_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] hosts) {
            // Short form with no user state.
            this.RectifyDvsOnHost_TaskAsync(_this, hosts, null);
        }

        public void RectifyDvsOnHost_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] hosts, object userState) {
            // Builds the RectifyDvsOnHost_Task completion delegate once and keeps it for later
            // calls.
            if ((this.RectifyDvsOnHost_TaskOperationCompleted == null)) {
                this.RectifyDvsOnHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRectifyDvsOnHost_TaskOperationCompleted);
            }
            // The completion is marshalled back through the captured context to
            // OnRectifyDvsOnHost_TaskOperationCompleted.
            InvokeAsync("RectifyDvsOnHost_Task", new object[] {
                        _this,
                        hosts}, this.RectifyDvsOnHost_TaskOperationCompleted, userState);
        }

        private void OnRectifyDvsOnHost_TaskOperationCompleted(object arg) {
            // No subscriber means the returned reference is lost.
            if ((this.RectifyDvsOnHost_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event, carrying the raw results for the args class
                // to expose.
                this.RectifyDvsOnHost_TaskCompleted(this, new RectifyDvsOnHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds to DVSManagerExportEntity_Task. Each SelectionSet in the array is written as a
        /// separate selectionSet element in the request wrapper.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public ManagedObjectReference DVSManagerExportEntity_Task(ManagedObjectReference _this, [XmlElement("selectionSet")] SelectionSet[] selectionSet) {
            // The target object, then the selection array, matching the declared parameter order.
            object[] results = Invoke("DVSManagerExportEntity_Task", new object[] {
                _this,
                selectionSet});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginDVSManagerExportEntity_Task(ManagedObjectReference _this, SelectionSet[] selectionSet, System.AsyncCallback callback, object asyncState) {
            // Same arguments as the blocking call; the callback and state belong to the caller.
            return BeginInvoke("DVSManagerExportEntity_Task", new object[] {
                _this,
                selectionSet}, callback, asyncState);
        }

        public ManagedObjectReference EndDVSManagerExportEntity_Task(System.IAsyncResult asyncResult) {
            // Returns the reference produced by the exchange the Begin call started.
            object[] results = EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void DVSManagerExportEntity_TaskAsync(ManagedObjectReference _this, SelectionSet[] selectionSet) {
            this.DVSManagerExportEntity_TaskAsync(_this, selectionSet, null);
        }

        public void DVSManagerExportEntity_TaskAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, object userState) {
            // Cached delegate dedicated to export completions.
            if ((this.DVSManagerExportEntity_TaskOperationCompleted == null)) {
                this.DVSManagerExportEntity_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVSManagerExportEntity_TaskOperationCompleted);
            }
            // Errors from this call are not thrown here but appear in the Error of the raised
            // event's args.
            InvokeAsync("DVSManagerExportEntity_Task", new object[] {
                        _this,
                        selectionSet}, this.DVSManagerExportEntity_TaskOperationCompleted, userState);
        }

        private void OnDVSManagerExportEntity_TaskOperationCompleted(object arg) {
            // Drops the result if no handler is attached.
            if ((this.DVSManagerExportEntity_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DVSManagerExportEntity_TaskCompleted(this, new DVSManagerExportEntity_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds to DVSManagerImportEntity_Task. entityBackup items become repeated entityBackup
        /// elements, followed by a single importType element.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public ManagedObjectReference DVSManagerImportEntity_Task(ManagedObjectReference _this, [XmlElement("entityBackup")] EntityBackupConfig[] entityBackup, string importType) {
            // importType must come after the array. Position, not name, decides which wrapper
            // child each value fills.
            object[] results = Invoke("DVSManagerImportEntity_Task", new object[] {
                _this,
                entityBackup,
                importType});
            // Returns the single reference from returnval, or null if none came back.
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginDVSManagerImportEntity_Task(ManagedObjectReference _this, EntityBackupConfig[] entityBackup, string importType, System.AsyncCallback callback, object asyncState) {
            // Begin form of the import with the same three ordered arguments.
            return BeginInvoke("DVSManagerImportEntity_Task", new object[] {
                _this,
                entityBackup,
                importType}, callback, asyncState);
        }

        public ManagedObjectReference EndDVSManagerImportEntity_Task(System.IAsyncResult asyncResult) {
            // Throws any server fault from the import started by the Begin call.
            object[] results = EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void DVSManagerImportEntity_TaskAsync(ManagedObjectReference _this, EntityBackupConfig[] entityBackup, string importType) {
            // Forwards the backup array and import type with no user state.
            this.DVSManagerImportEntity_TaskAsync(_this, entityBackup, importType, null);
        }

        public void DVSManagerImportEntity_TaskAsync(ManagedObjectReference _this, EntityBackupConfig[] entityBackup, string importType, object userState) {
            // Import completions use their own cached delegate, created on first use.
            if ((this.DVSManagerImportEntity_TaskOperationCompleted == null)) {
                this.DVSManagerImportEntity_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVSManagerImportEntity_TaskOperationCompleted);
            }
            // Queues the import and returns immediately; the outcome arrives through
            // DVSManagerImportEntity_TaskCompleted.
            InvokeAsync("DVSManagerImportEntity_Task", new object[] {
                        _this,
                        entityBackup,
                        importType}, this.DVSManagerImportEntity_TaskOperationCompleted, userState);
        }

        private void OnDVSManagerImportEntity_TaskOperationCompleted(object arg) {
            if ((this.DVSManagerImportEntity_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in the import-specific args before raising the event.
                this.DVSManagerImportEntity_TaskCompleted(this, new DVSManagerImportEntity_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds to DVSManagerLookupDvPortGroup, which takes two strings and returns one
        /// ManagedObjectReference.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public ManagedObjectReference DVSManagerLookupDvPortGroup(ManagedObjectReference _this, string switchUuid, string portgroupKey) {
            // switchUuid and portgroupKey are both strings, so exchanging them compiles but sends
            // each value in the other's element. Keep this order in step with the parameter list.
            object[] results = Invoke("DVSManagerLookupDvPortGroup", new object[] {
                _this,
                switchUuid,
                portgroupKey});
            // A lookup that returns no returnval yields null here.
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginDVSManagerLookupDvPortGroup(ManagedObjectReference _this, string switchUuid, string portgroupKey, System.AsyncCallback callback, object asyncState) {
            // Same two strings in the same order as the blocking call.
            return BeginInvoke("DVSManagerLookupDvPortGroup", new object[] {
                _this,
                switchUuid,
                portgroupKey}, callback, asyncState);
        }

        public ManagedObjectReference EndDVSManagerLookupDvPortGroup(System.IAsyncResult asyncResult) {
            // Returns the reference from the Begin call's exchange, or null if the reply had none.
            object[] results = EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void DVSManagerLookupDvPortGroupAsync(ManagedObjectReference _this, string switchUuid, string portgroupKey) {
            this.DVSManagerLookupDvPortGroupAsync(_this, switchUuid, portgroupKey, null);
        }

        public void DVSManagerLookupDvPortGroupAsync(ManagedObjectReference _this, string switchUuid, string portgroupKey, object userState) {
            // The lookup's completion delegate is built once and reused.
            if ((this.DVSManagerLookupDvPortGroupOperationCompleted == null)) {
                this.DVSManagerLookupDvPortGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVSManagerLookupDvPortGroupOperationCompleted);
            }
            // Three ordered values go into the request; the event reports back through the handler
            // below.
            InvokeAsync("DVSManagerLookupDvPortGroup", new object[] {
                        _this,
                        switchUuid,
                        portgroupKey}, this.DVSManagerLookupDvPortGroupOperationCompleted, userState);
        }

        private void OnDVSManagerLookupDvPortGroupOperationCompleted(object arg) {
            if ((this.DVSManagerLookupDvPortGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises DVSManagerLookupDvPortGroupCompleted with typed args built from the
                // generic completion data.
                this.DVSManagerLookupDvPortGroupCompleted(this, new DVSManagerLookupDvPortGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds to UpdateDVSLacpGroupConfig_Task. Each EvteToDvsLacpGroupSpec in the array becomes
        /// its own lacpGroupSpec element, and a single reference is returned.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public ManagedObjectReference UpdateDVSLacpGroupConfig_Task(ManagedObjectReference _this, [XmlElement("lacpGroupSpec")] EvteToDvsLacpGroupSpec[] lacpGroupSpec) {
            // The spec array is sent as given: the client neither reorders nor checks for
            // duplicates.
            object[] results = Invoke("UpdateDVSLacpGroupConfig_Task", new object[] {
                _this,
                lacpGroupSpec});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginUpdateDVSLacpGroupConfig_Task(ManagedObjectReference _this, EvteToDvsLacpGroupSpec[] lacpGroupSpec, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same two arguments.
            return BeginInvoke("UpdateDVSLacpGroupConfig_Task", new object[] {
                _this,
                lacpGroupSpec}, callback, asyncState);
        }

        public ManagedObjectReference EndUpdateDVSLacpGroupConfig_Task(System.IAsyncResult asyncResult) {
            // Ends the exchange and casts its first result to a reference.
            object[] results = EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void UpdateDVSLacpGroupConfig_TaskAsync(ManagedObjectReference _this, EvteToDvsLacpGroupSpec[] lacpGroupSpec) {
            this.UpdateDVSLacpGroupConfig_TaskAsync(_this, lacpGroupSpec, null);
        }

        public void UpdateDVSLacpGroupConfig_TaskAsync(ManagedObjectReference _this, EvteToDvsLacpGroupSpec[] lacpGroupSpec, object userState) {
            if ((this.UpdateDVSLacpGroupConfig_TaskOperationCompleted == null)) {
                // Delegate cached for every event-style LACP update on this instance.
                this.UpdateDVSLacpGroupConfig_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDVSLacpGroupConfig_TaskOperationCompleted);
            }
            // Reuses the cached delegate so that all updates complete through one handler.
            InvokeAsync("UpdateDVSLacpGroupConfig_Task", new object[] {
                        _this,
                        lacpGroupSpec}, this.UpdateDVSLacpGroupConfig_TaskOperationCompleted, userState);
        }

        private void OnUpdateDVSLacpGroupConfig_TaskOperationCompleted(object arg) {
            if ((this.UpdateDVSLacpGroupConfig_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results to the typed args for
                // UpdateDVSLacpGroupConfig_TaskCompleted.
                this.UpdateDVSLacpGroupConfig_TaskCompleted(this, new UpdateDVSLacpGroupConfig_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds to ReadNextEvents. maxCount is an int that is boxed into the argument array and
        /// written as a single element, and the returnval elements come back as an Event array.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public Event[] ReadNextEvents(ManagedObjectReference _this, int maxCount) {
            // ReadNextEvents and ReadPreviousEvents have identical signatures and differ only in
            // this operation string. When copying one into the other, change the string in every
            // calling style.
            object[] results = Invoke("ReadNextEvents", new object[] {
                _this,
                maxCount});
            // Each returnval element becomes one Event in the array at index 0.
            return ((Event[])(results[0]));
        }

        public System.IAsyncResult BeginReadNextEvents(ManagedObjectReference _this, int maxCount, System.AsyncCallback callback, object asyncState) {
            // maxCount is sent as is; the client applies no range check.
            return BeginInvoke("ReadNextEvents", new object[] {
                _this,
                maxCount}, callback, asyncState);
        }

        public Event[] EndReadNextEvents(System.IAsyncResult asyncResult) {
            // Returns the events read by the exchange the Begin call started.
            object[] results = EndInvoke(asyncResult);
            return ((Event[])(results[0]));
        }

        public void ReadNextEventsAsync(ManagedObjectReference _this, int maxCount) {
            this.ReadNextEventsAsync(_this, maxCount, null);
        }

        public void ReadNextEventsAsync(ManagedObjectReference _this, int maxCount, object userState) {
            // ReadNextEvents keeps a delegate separate from ReadPreviousEvents, so completions of
            // the two operations raise different events.
            if ((this.ReadNextEventsOperationCompleted == null)) {
                this.ReadNextEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadNextEventsOperationCompleted);
            }
            // Reads are queued without blocking; the batch arrives in ReadNextEventsCompleted.
            InvokeAsync("ReadNextEvents", new object[] {
                        _this,
                        maxCount}, this.ReadNextEventsOperationCompleted, userState);
        }

        private void OnReadNextEventsOperationCompleted(object arg) {
            if ((this.ReadNextEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadNextEventsCompleted(this, new ReadNextEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds to ReadPreviousEvents, with the same request shape as ReadNextEvents and only a
        /// different operation name.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public Event[] ReadPreviousEvents(ManagedObjectReference _this, int maxCount) {
            // Two values in declared order: the target object, then the boxed maxCount.
            object[] results = Invoke("ReadPreviousEvents", new object[] {
                _this,
                maxCount});
            // The returned events are read from index 0 of the results.
            return ((Event[])(results[0]));
        }

        public System.IAsyncResult BeginReadPreviousEvents(ManagedObjectReference _this, int maxCount, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the same read.
            return BeginInvoke("ReadPreviousEvents", new object[] {
                _this,
                maxCount}, callback, asyncState);
        }

        public Event[] EndReadPreviousEvents(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((Event[])(results[0]));
        }

        public void ReadPreviousEventsAsync(ManagedObjectReference _this, int maxCount) {
            this.ReadPreviousEventsAsync(_this, maxCount, null);
        }

        public void ReadPreviousEventsAsync(ManagedObjectReference _this, int maxCount, object userState) {
            // Separate cached delegate so that previous-event reads complete through their own
            // handler.
            if ((this.ReadPreviousEventsOperationCompleted == null)) {
                this.ReadPreviousEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadPreviousEventsOperationCompleted);
            }
            // Sends the read and returns at once; any error is reported in the event args.
            InvokeAsync("ReadPreviousEvents", new object[] {
                        _this,
                        maxCount}, this.ReadPreviousEventsOperationCompleted, userState);
        }

        private void OnReadPreviousEventsOperationCompleted(object arg) {
            if ((this.ReadPreviousEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ReadPreviousEventsCompleted with the wrapped results.
                this.ReadPreviousEventsCompleted(this, new ReadPreviousEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds to RetrieveArgumentDescription. eventTypeId is sent as a single string element,
        /// and the repeated returnval elements come back as an EventArgDesc array.
        /// </summary>
        [SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("returnval")]
            public EventArgDesc[] RetrieveArgumentDescription(ManagedObjectReference _this, string eventTypeId) {
            // The target object first, then the event type id, matching the parameter order.
            object[] results = Invoke("RetrieveArgumentDescription", new object[] {
                _this,
                eventTypeId});
            // Index 0 holds the whole returned array.
            return ((EventArgDesc[])(results[0]));
        }

        /// <summary>
        /// Non-blocking start of the same request. The IAsyncResult it returns is what later
        /// completes it, and the callback fires when the reply has arrived.
        /// </summary>
        public System.IAsyncResult BeginRetrieveArgumentDescription(ManagedObjectReference _this, string eventTypeId, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("RetrieveArgumentDescription", new object[] {
                _this,
                eventTypeId}, callback, asyncState);
        }
    }
}
