/*
 * Client-side SOAP proxy methods that send distributed-switch, virtual-machine configuration,
 * custom-value, extension and public-key requests to a remote service, each aimed at the managed
 * object given by _this. Operations come in up to three shapes that share one operation name
 * string: a blocking call through Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an
 * event-based XxxAsync pair that hands InvokeAsync a cached SendOrPostCallback. That callback,
 * OnXxxOperationCompleted, unpacks InvokeCompletedEventArgs into an args object and raises the
 * matching Completed event only when a handler is attached. Every argument array must list values
 * in the same order as the attributed method's parameters.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Vim25Api
{
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol
    {
        /// <summary>
        /// Starts the request without blocking and returns the handle that
        /// EndCreateDVPortgroup_Task needs. The callback runs when the response arrives, and
        /// asyncState comes back as the handle's AsyncState.
        /// </summary>
        public IAsyncResult BeginCreateDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec spec, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("CreateDVPortgroup_Task", new object[] { _this, spec }, callback, asyncState);
        }

        public ManagedObjectReference EndCreateDVPortgroup_Task(IAsyncResult asyncResult)
        {
            // EndInvoke waits if the request is still running. Any SOAP fault or transport error
            // is rethrown here rather than in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // results[0] is the deserialized return value. If the response lacks it, the cast of
            // null to a reference type yields null instead of throwing.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null userState, so the completed handler gets no
        /// token to tell this call apart from others.
        /// </summary>
        public void CreateDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec spec)
        {
            this.CreateDVPortgroup_TaskAsync(_this, spec, null);
        }

        public void CreateDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec spec, object userState)
        {
            // The delegate is built on first use and kept in a field, so later calls reuse one
            // instance instead of allocating a new callback each time.
            if ((this.CreateDVPortgroup_TaskOperationCompleted == null))
            {
                this.CreateDVPortgroup_TaskOperationCompleted = new SendOrPostCallback(this.OnCreateDVPortgroup_TaskOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the base class posts the cached
            // delegate through the SynchronizationContext captured here, passing an
            // InvokeCompletedEventArgs that carries userState.
            this.InvokeAsync("CreateDVPortgroup_Task", new object[] { _this, spec }, this.CreateDVPortgroup_TaskOperationCompleted, userState);
        }

        private void OnCreateDVPortgroup_TaskOperationCompleted(object arg)
        {
            // With no subscriber the outcome is dropped, including any Error, because event-based
            // calls report faults only through the event.
            if ((this.CreateDVPortgroup_TaskCompleted != null))
            {
                // The base class delivers the args typed as object, so they are cast back before
                // their parts are forwarded.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so a caller's
                // token arrives intact and a fault is reported, not thrown.
                this.CreateDVPortgroup_TaskCompleted(this, new CreateDVPortgroup_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAPAction is urn:vim25/5.5. Request and response bodies use the urn:vim25 namespace,
        /// literal XML and Wrapped style: parameters become child elements of an element named
        /// after the operation, and the result is read from its returnval child.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference UpdateDVSHealthCheckConfig_Task(ManagedObjectReference _this, [XmlElement("healthCheckConfig")] DVSHealthCheckConfig[] healthCheckConfig)
        {
            // XmlElement on the array makes each item a repeated healthCheckConfig element with no
            // wrapper, so two configs serialize as two sibling elements. Invoke blocks until the
            // response arrives and throws a SoapException on a fault.
            object[] results = this.Invoke("UpdateDVSHealthCheckConfig_Task", new object[] { _this, healthCheckConfig });
            // The first slot of results holds the return value. A response with no returnval gives
            // null here.
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Uses the same operation name as the blocking call, so the request gets the same
        /// attribute-driven serialization, array layout included.
        /// </summary>
        public IAsyncResult BeginUpdateDVSHealthCheckConfig_Task(ManagedObjectReference _this, DVSHealthCheckConfig[] healthCheckConfig, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("UpdateDVSHealthCheckConfig_Task", new object[] { _this, healthCheckConfig }, callback, asyncState);
        }

        public ManagedObjectReference EndUpdateDVSHealthCheckConfig_Task(IAsyncResult asyncResult)
        {
            // EndInvoke must be called once per Begin handle to complete the call. It blocks until
            // the reply arrives and surfaces any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Delegates with a null userState. The handler then cannot match this completion to a
        /// particular call.
        /// </summary>
        public void UpdateDVSHealthCheckConfig_TaskAsync(ManagedObjectReference _this, DVSHealthCheckConfig[] healthCheckConfig)
        {
            this.UpdateDVSHealthCheckConfig_TaskAsync(_this, healthCheckConfig, null);
        }

        public void UpdateDVSHealthCheckConfig_TaskAsync(ManagedObjectReference _this, DVSHealthCheckConfig[] healthCheckConfig, object userState)
        {
            // Lazily caches the completion delegate so repeated asynchronous calls share it.
            if ((this.UpdateDVSHealthCheckConfig_TaskOperationCompleted == null))
            {
                this.UpdateDVSHealthCheckConfig_TaskOperationCompleted = new SendOrPostCallback(this.OnUpdateDVSHealthCheckConfig_TaskOperationCompleted);
            }
            // Returns immediately. The outcome arrives later through
            // OnUpdateDVSHealthCheckConfig_TaskOperationCompleted on the captured synchronization
            // context.
            this.InvokeAsync("UpdateDVSHealthCheckConfig_Task", new object[] { _this, healthCheckConfig }, this.UpdateDVSHealthCheckConfig_TaskOperationCompleted, userState);
        }

        private void OnUpdateDVSHealthCheckConfig_TaskOperationCompleted(object arg)
        {
            // Skips work when nobody listens to UpdateDVSHealthCheckConfig_TaskCompleted, so an
            // unobserved error disappears silently.
            if ((this.UpdateDVSHealthCheckConfig_TaskCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Wraps the raw result array into the event's args type, keeping the error, the
                // cancel flag and the caller's state.
                this.UpdateDVSHealthCheckConfig_TaskCompleted(this, new UpdateDVSHealthCheckConfig_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same Wrapped, literal binding as the other operations. portgroupKey travels as a string
        /// element beside the _this reference.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference LookupDvPortGroup(ManagedObjectReference _this, string portgroupKey)
        {
            // Values are matched to parameters by position, so _this must come before
            // portgroupKey.
            object[] results = this.Invoke("LookupDvPortGroup", new object[] { _this, portgroupKey });
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Non-blocking form of the lookup. The callback and asyncState are handed straight to
        /// BeginInvoke.
        /// </summary>
        public IAsyncResult BeginLookupDvPortGroup(ManagedObjectReference _this, string portgroupKey, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("LookupDvPortGroup", new object[] { _this, portgroupKey }, callback, asyncState);
        }

        public ManagedObjectReference EndLookupDvPortGroup(IAsyncResult asyncResult)
        {
            // Blocks until done if needed and rethrows the fault of a failed lookup.
            object[] results = this.EndInvoke(asyncResult);
            // A missing returnval element becomes null through the cast rather than an exception.
            return ((ManagedObjectReference)(results[0]));
        }

        public void LookupDvPortGroupAsync(ManagedObjectReference _this, string portgroupKey)
        {
            this.LookupDvPortGroupAsync(_this, portgroupKey, null);
        }

        /// <summary>
        /// Same argument order as the blocking lookup, plus the caller's userState token.
        /// </summary>
        public void LookupDvPortGroupAsync(ManagedObjectReference _this, string portgroupKey, object userState)
        {
            // Creates the completion delegate only once per client instance.
            if ((this.LookupDvPortGroupOperationCompleted == null))
            {
                this.LookupDvPortGroupOperationCompleted = new SendOrPostCallback(this.OnLookupDvPortGroupOperationCompleted);
            }
            this.InvokeAsync("LookupDvPortGroup", new object[] { _this, portgroupKey }, this.LookupDvPortGroupOperationCompleted, userState);
        }

        private void OnLookupDvPortGroupOperationCompleted(object arg)
        {
            // Raises LookupDvPortGroupCompleted only if a handler is subscribed.
            if ((this.LookupDvPortGroupCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.LookupDvPortGroupCompleted(this, new LookupDvPortGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return type is an array, so each returnval element in the response becomes one array
        /// item.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public VirtualMachineConfigOptionDescriptor[] QueryConfigOptionDescriptor(ManagedObjectReference _this)
        {
            // Only the target reference is sent; the operation takes no further arguments.
            object[] results = this.Invoke("QueryConfigOptionDescriptor", new object[] { _this });
            return ((VirtualMachineConfigOptionDescriptor[])(results[0]));
        }

        public IAsyncResult BeginQueryConfigOptionDescriptor(ManagedObjectReference _this, AsyncCallback callback, object asyncState)
        {
            // Asynchronous start with just _this, the callback and the caller's state.
            return this.BeginInvoke("QueryConfigOptionDescriptor", new object[] { _this }, callback, asyncState);
        }

        public VirtualMachineConfigOptionDescriptor[] EndQueryConfigOptionDescriptor(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Cast to the descriptor array; the serializer has already gathered the repeated
            // returnval elements.
            return ((VirtualMachineConfigOptionDescriptor[])(results[0]));
        }

        public void QueryConfigOptionDescriptorAsync(ManagedObjectReference _this)
        {
            this.QueryConfigOptionDescriptorAsync(_this, null);
        }

        public void QueryConfigOptionDescriptorAsync(ManagedObjectReference _this, object userState)
        {
            // First asynchronous use creates and stores the callback; later uses reuse it.
            if ((this.QueryConfigOptionDescriptorOperationCompleted == null))
            {
                this.QueryConfigOptionDescriptorOperationCompleted = new SendOrPostCallback(this.OnQueryConfigOptionDescriptorOperationCompleted);
            }
            this.InvokeAsync("QueryConfigOptionDescriptor", new object[] { _this }, this.QueryConfigOptionDescriptorOperationCompleted, userState);
        }

        private void OnQueryConfigOptionDescriptorOperationCompleted(object arg)
        {
            // No subscriber means the result, or its error, is discarded.
            if ((this.QueryConfigOptionDescriptorCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.QueryConfigOptionDescriptorCompleted(this, new QueryConfigOptionDescriptorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Three parameters serialize as three child elements in signature order: the target, the
        /// key string and a second reference named host.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public VirtualMachineConfigOption QueryConfigOption(ManagedObjectReference _this, string key, ManagedObjectReference host)
        {
            // The object array order _this, key, host must match the signature, because Invoke
            // maps values to parameters by position.
            object[] results = this.Invoke("QueryConfigOption", new object[] { _this, key, host });
            return ((VirtualMachineConfigOption)(results[0]));
        }

        public IAsyncResult BeginQueryConfigOption(ManagedObjectReference _this, string key, ManagedObjectReference host, AsyncCallback callback, object asyncState)
        {
            // Same three arguments in the same order as the blocking call, then the callback and
            // the caller's state.
            return this.BeginInvoke("QueryConfigOption", new object[] { _this, key, host }, callback, asyncState);
        }

        public VirtualMachineConfigOption EndQueryConfigOption(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Waits if needed, rethrows faults and casts the single return value.
            return ((VirtualMachineConfigOption)(results[0]));
        }

        public void QueryConfigOptionAsync(ManagedObjectReference _this, string key, ManagedObjectReference host)
        {
            this.QueryConfigOptionAsync(_this, key, host, null);
        }

        public void QueryConfigOptionAsync(ManagedObjectReference _this, string key, ManagedObjectReference host, object userState)
        {
            // Lazy, one-time creation of the completion delegate for this operation.
            if ((this.QueryConfigOptionOperationCompleted == null))
            {
                this.QueryConfigOptionOperationCompleted = new SendOrPostCallback(this.OnQueryConfigOptionOperationCompleted);
            }
            this.InvokeAsync("QueryConfigOption", new object[] { _this, key, host }, this.QueryConfigOptionOperationCompleted, userState);
        }

        private void OnQueryConfigOptionOperationCompleted(object arg)
        {
            // The event fires only with a handler attached; the cast after the check always
            // succeeds because the base class passes InvokeCompletedEventArgs.
            if ((this.QueryConfigOptionCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.QueryConfigOptionCompleted(this, new QueryConfigOptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two references, _this and host, as separate elements and reads a single returnval.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ConfigTarget QueryConfigTarget(ManagedObjectReference _this, ManagedObjectReference host)
        {
            // Argument order _this then host follows the method signature.
            object[] results = this.Invoke("QueryConfigTarget", new object[] { _this, host });
            return ((ConfigTarget)(results[0]));
        }

        public IAsyncResult BeginQueryConfigTarget(ManagedObjectReference _this, ManagedObjectReference host, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("QueryConfigTarget", new object[] { _this, host }, callback, asyncState);
        }

        public ConfigTarget EndQueryConfigTarget(IAsyncResult asyncResult)
        {
            // EndInvoke must receive the handle returned by BeginQueryConfigTarget; it rethrows
            // any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ConfigTarget)(results[0]));
        }

        public void QueryConfigTargetAsync(ManagedObjectReference _this, ManagedObjectReference host)
        {
            this.QueryConfigTargetAsync(_this, host, null);
        }

        public void QueryConfigTargetAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState)
        {
            // The cached delegate is shared by every QueryConfigTargetAsync call on this instance.
            if ((this.QueryConfigTargetOperationCompleted == null))
            {
                this.QueryConfigTargetOperationCompleted = new SendOrPostCallback(this.OnQueryConfigTargetOperationCompleted);
            }
            this.InvokeAsync("QueryConfigTarget", new object[] { _this, host }, this.QueryConfigTargetOperationCompleted, userState);
        }

        private void OnQueryConfigTargetOperationCompleted(object arg)
        {
            if ((this.QueryConfigTargetCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.QueryConfigTargetCompleted(this, new QueryConfigTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same two-reference request shape as QueryConfigTarget, but the reply is read as a
        /// capability object.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public HostCapability QueryTargetCapabilities(ManagedObjectReference _this, ManagedObjectReference host)
        {
            // Blocks until the capability reply arrives or a SoapException is thrown.
            object[] results = this.Invoke("QueryTargetCapabilities", new object[] { _this, host });
            return ((HostCapability)(results[0]));
        }

        public IAsyncResult BeginQueryTargetCapabilities(ManagedObjectReference _this, ManagedObjectReference host, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("QueryTargetCapabilities", new object[] { _this, host }, callback, asyncState);
        }

        public HostCapability EndQueryTargetCapabilities(IAsyncResult asyncResult)
        {
            // Finishes the pending call and returns its first result, cast to the capability type.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostCapability)(results[0]));
        }

        public void QueryTargetCapabilitiesAsync(ManagedObjectReference _this, ManagedObjectReference host)
        {
            this.QueryTargetCapabilitiesAsync(_this, host, null);
        }

        public void QueryTargetCapabilitiesAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState)
        {
            // Creates the callback once and stores it for later calls.
            if ((this.QueryTargetCapabilitiesOperationCompleted == null))
            {
                this.QueryTargetCapabilitiesOperationCompleted = new SendOrPostCallback(this.OnQueryTargetCapabilitiesOperationCompleted);
            }
            this.InvokeAsync("QueryTargetCapabilities", new object[] { _this, host }, this.QueryTargetCapabilitiesOperationCompleted, userState);
        }

        private void OnQueryTargetCapabilitiesOperationCompleted(object arg)
        {
            // Forwards the outcome only when QueryTargetCapabilitiesCompleted has subscribers.
            if ((this.QueryTargetCapabilitiesCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.QueryTargetCapabilitiesCompleted(this, new QueryTargetCapabilitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// No return attribute because nothing comes back. A fault still makes Invoke throw, so
        /// success is the absence of an exception.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void setCustomValue(ManagedObjectReference _this, string key, string value)
        {
            // The result array is ignored; key and value follow _this in signature order.
            this.Invoke("setCustomValue", new object[] { _this, key, value });
        }

        public IAsyncResult BeginsetCustomValue(ManagedObjectReference _this, string key, string value, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("setCustomValue", new object[] { _this, key, value }, callback, asyncState);
        }

        /// <summary>
        /// Although nothing is returned, EndInvoke is still needed to finish the call and surface
        /// any fault.
        /// </summary>
        public void EndsetCustomValue(IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }

        public void setCustomValueAsync(ManagedObjectReference _this, string key, string value)
        {
            this.setCustomValueAsync(_this, key, value, null);
        }

        public void setCustomValueAsync(ManagedObjectReference _this, string key, string value, object userState)
        {
            // Lazy creation of the shared completion delegate.
            if ((this.setCustomValueOperationCompleted == null))
            {
                this.setCustomValueOperationCompleted = new SendOrPostCallback(this.OnsetCustomValueOperationCompleted);
            }
            this.InvokeAsync("setCustomValue", new object[] { _this, key, value }, this.setCustomValueOperationCompleted, userState);
        }

        private void OnsetCustomValueOperationCompleted(object arg)
        {
            if ((this.setCustomValueCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough because there is no result; only error,
                // cancel flag and state are forwarded.
                this.setCustomValueCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation: success is signalled only by the lack of a fault.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UnregisterExtension(ManagedObjectReference _this, string extensionKey)
        {
            this.Invoke("UnregisterExtension", new object[] { _this, extensionKey });
        }

        public IAsyncResult BeginUnregisterExtension(ManagedObjectReference _this, string extensionKey, AsyncCallback callback, object asyncState)
        {
            // Starts the unregister request; the matching End call reports whether it failed.
            return this.BeginInvoke("UnregisterExtension", new object[] { _this, extensionKey }, callback, asyncState);
        }

        public void EndUnregisterExtension(IAsyncResult asyncResult)
        {
            // The returned array is discarded; the call exists to complete the operation and
            // rethrow faults.
            this.EndInvoke(asyncResult);
        }

        public void UnregisterExtensionAsync(ManagedObjectReference _this, string extensionKey)
        {
            this.UnregisterExtensionAsync(_this, extensionKey, null);
        }

        public void UnregisterExtensionAsync(ManagedObjectReference _this, string extensionKey, object userState)
        {
            if ((this.UnregisterExtensionOperationCompleted == null))
            {
                // Delegate cached on first asynchronous unregister.
                this.UnregisterExtensionOperationCompleted = new SendOrPostCallback(this.OnUnregisterExtensionOperationCompleted);
            }
            this.InvokeAsync("UnregisterExtension", new object[] { _this, extensionKey }, this.UnregisterExtensionOperationCompleted, userState);
        }

        private void OnUnregisterExtensionOperationCompleted(object arg)
        {
            if ((this.UnregisterExtensionCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // No result to forward, so the base completed-args type is used.
                this.UnregisterExtensionCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads a single returnval element into an Extension object.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public Extension FindExtension(ManagedObjectReference _this, string extensionKey)
        {
            // Only the target reference and the key string are sent, in that order.
            object[] results = this.Invoke("FindExtension", new object[] { _this, extensionKey });
            return ((Extension)(results[0]));
        }

        public IAsyncResult BeginFindExtension(ManagedObjectReference _this, string extensionKey, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("FindExtension", new object[] { _this, extensionKey }, callback, asyncState);
        }

        public Extension EndFindExtension(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // A reply without a returnval element gives null through the cast, which callers may
            // need to check.
            return ((Extension)(results[0]));
        }

        public void FindExtensionAsync(ManagedObjectReference _this, string extensionKey)
        {
            this.FindExtensionAsync(_this, extensionKey, null);
        }

        public void FindExtensionAsync(ManagedObjectReference _this, string extensionKey, object userState)
        {
            // First call creates the completion delegate; later calls reuse it.
            if ((this.FindExtensionOperationCompleted == null))
            {
                this.FindExtensionOperationCompleted = new SendOrPostCallback(this.OnFindExtensionOperationCompleted);
            }
            this.InvokeAsync("FindExtension", new object[] { _this, extensionKey }, this.FindExtensionOperationCompleted, userState);
        }

        private void OnFindExtensionOperationCompleted(object arg)
        {
            if ((this.FindExtensionCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Uses a typed args class here, unlike the void operations, because a result must
                // be carried.
                this.FindExtensionCompleted(this, new FindExtensionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an Extension object, serialized as a nested element, and expects no return value.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void RegisterExtension(ManagedObjectReference _this, Extension extension)
        {
            this.Invoke("RegisterExtension", new object[] { _this, extension });
        }

        public IAsyncResult BeginRegisterExtension(ManagedObjectReference _this, Extension extension, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("RegisterExtension", new object[] { _this, extension }, callback, asyncState);
        }

        public void EndRegisterExtension(IAsyncResult asyncResult)
        {
            // Completes the call; a registration fault is thrown from here.
            this.EndInvoke(asyncResult);
        }

        public void RegisterExtensionAsync(ManagedObjectReference _this, Extension extension)
        {
            this.RegisterExtensionAsync(_this, extension, null);
        }

        public void RegisterExtensionAsync(ManagedObjectReference _this, Extension extension, object userState)
        {
            // Same one-time delegate caching as the other operations.
            if ((this.RegisterExtensionOperationCompleted == null))
            {
                this.RegisterExtensionOperationCompleted = new SendOrPostCallback(this.OnRegisterExtensionOperationCompleted);
            }
            this.InvokeAsync("RegisterExtension", new object[] { _this, extension }, this.RegisterExtensionOperationCompleted, userState);
        }

        private void OnRegisterExtensionOperationCompleted(object arg)
        {
            if ((this.RegisterExtensionCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Void operation, so only error, cancel flag and state reach the handler.
                this.RegisterExtensionCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same request shape as RegisterExtension under a different operation name, so the service
        /// tells the two apart only by that name.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpdateExtension(ManagedObjectReference _this, Extension extension)
        {
            this.Invoke("UpdateExtension", new object[] { _this, extension });
        }

        public IAsyncResult BeginUpdateExtension(ManagedObjectReference _this, Extension extension, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("UpdateExtension", new object[] { _this, extension }, callback, asyncState);
        }

        public void EndUpdateExtension(IAsyncResult asyncResult)
        {
            // Needed to end the call and surface faults even though there is no result.
            this.EndInvoke(asyncResult);
        }

        public void UpdateExtensionAsync(ManagedObjectReference _this, Extension extension)
        {
            this.UpdateExtensionAsync(_this, extension, null);
        }

        public void UpdateExtensionAsync(ManagedObjectReference _this, Extension extension, object userState)
        {
            // Caches the callback on first use.
            if ((this.UpdateExtensionOperationCompleted == null))
            {
                this.UpdateExtensionOperationCompleted = new SendOrPostCallback(this.OnUpdateExtensionOperationCompleted);
            }
            this.InvokeAsync("UpdateExtension", new object[] { _this, extension }, this.UpdateExtensionOperationCompleted, userState);
        }

        private void OnUpdateExtensionOperationCompleted(object arg)
        {
            if ((this.UpdateExtensionCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Forwards the outcome without results, as for the other void operations.
                this.UpdateExtensionCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the returnval element's text as a string; the only argument is the target
        /// reference.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public string GetPublicKey(ManagedObjectReference _this)
        {
            object[] results = this.Invoke("GetPublicKey", new object[] { _this });
            // A missing returnval gives null, not an empty string.
            return ((string)(results[0]));
        }

        public IAsyncResult BeginGetPublicKey(ManagedObjectReference _this, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetPublicKey", new object[] { _this }, callback, asyncState);
        }

        public string EndGetPublicKey(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Finishes the asynchronous request and casts its single result to string.
            return ((string)(results[0]));
        }

        public void GetPublicKeyAsync(ManagedObjectReference _this)
        {
            this.GetPublicKeyAsync(_this, null);
        }

        public void GetPublicKeyAsync(ManagedObjectReference _this, object userState)
        {
            // Lazy creation of the completion delegate for this operation.
            if ((this.GetPublicKeyOperationCompleted == null))
            {
                this.GetPublicKeyOperationCompleted = new SendOrPostCallback(this.OnGetPublicKeyOperationCompleted);
            }
            this.InvokeAsync("GetPublicKey", new object[] { _this }, this.GetPublicKeyOperationCompleted, userState);
        }

        private void OnGetPublicKeyOperationCompleted(object arg)
        {
            if ((this.GetPublicKeyCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The string result reaches subscribers through the typed args built from Results.
                this.GetPublicKeyCompleted(this, new GetPublicKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Void operation taking two strings after the target reference; only a fault signals
        /// failure.
        /// </summary>
        [SoapDocumentMethod("urn:vim25/5.5", RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SetPublicKey(ManagedObjectReference _this, string extensionKey, string publicKey)
        {
            this.Invoke("SetPublicKey", new object[] { _this, extensionKey, publicKey });
        }

        public IAsyncResult BeginSetPublicKey(ManagedObjectReference _this, string extensionKey, string publicKey, AsyncCallback callback, object asyncState)
        {
            // Argument order _this, extensionKey, publicKey must match the blocking method.
            return this.BeginInvoke("SetPublicKey", new object[] { _this, extensionKey, publicKey }, callback, asyncState);
        }

        public void EndSetPublicKey(IAsyncResult asyncResult)
        {
            // Ends the call and rethrows any fault.
            this.EndInvoke(asyncResult);
        }

        public void SetPublicKeyAsync(ManagedObjectReference _this, string extensionKey, string publicKey)
        {
            this.SetPublicKeyAsync(_this, extensionKey, publicKey, null);
        }

        public void SetPublicKeyAsync(ManagedObjectReference _this, string extensionKey, string publicKey, object userState)
        {
            // Builds the completion delegate once and stores it for reuse.
            if ((this.SetPublicKeyOperationCompleted == null))
            {
                this.SetPublicKeyOperationCompleted = new SendOrPostCallback(this.OnSetPublicKeyOperationCompleted);
            }
            // Sends the three arguments in signature order; the outcome is delivered later through
            // the cached delegate.
            this.InvokeAsync("SetPublicKey", new object[] { _this, extensionKey, publicKey }, this.SetPublicKeyOperationCompleted, userState);
        }
    }
}
