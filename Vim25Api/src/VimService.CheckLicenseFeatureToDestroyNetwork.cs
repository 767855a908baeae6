/*
 * Exposes a set of SOAP operations as client proxy methods on the partial VimService class, built
 * on the WSE 3 client protocol base class. The operations are named for license features, license
 * keys and labels, and managed objects. Each operation has three calling styles: a blocking call
 * that serializes its arguments and waits for the reply, a Begin/End pair that follows the
 * IAsyncResult pattern, and an event-based Async method whose completion delegate is built once
 * and then reused. Every style passes the operation name and an argument array to the base class,
 * which finds the attributed blocking method by that name to learn how to write the request and
 * read the reply. Event-based completions go through a private On...Completed method, which
 * repackages the library's result into an event-args object and calls a handler field only when
 * that field is set.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using Microsoft.Web.Services3;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Sets the SOAPAction header to urn:vim25/5.5 and uses the document/literal wrapped style.
        /// The request body is one CheckLicenseFeature element in urn:vim25, with one child per
        /// parameter, and the answer is read from a returnval child of the reply. The Begin and
        /// Async forms carry no metadata of their own, so edits to these attributes change the wire
        /// format of all three forms.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool CheckLicenseFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            // The name string must match this method's name exactly, because the base class looks
            // up the attributed method by it. The array order must follow the parameter list,
            // since values are bound to parameters by position. Each child element takes its
            // parameter's name, so the first value is sent as _this.
            object[] results = this.Invoke("CheckLicenseFeature", new object[] {
                        _this,
                        host,
                        featureKey});
            // Invoke returns the return value and any out values as an array, with the return
            // value at index 0. A SOAP fault surfaces as an exception from Invoke, so this cast
            // runs only on a successful reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the request and returns at once. The callback, which may be null, runs when the
        /// reply arrives, possibly on a worker thread. The returned IAsyncResult must later be
        /// passed to EndCheckLicenseFeature to get the answer and to see any failure.
        /// </summary>
        public System.IAsyncResult BeginCheckLicenseFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckLicenseFeature", new object[] {
                        _this,
                        host,
                        featureKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginCheckLicenseFeature finishes. EndInvoke rethrows
        /// any fault or transport error, so results[0] is read only on success.
        /// </summary>
        public bool EndCheckLicenseFeature(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same as the four-argument overload with a null user state, so the completion event
        /// reports a null UserState.
        /// </summary>
        public void CheckLicenseFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            this.CheckLicenseFeatureAsync(_this, host, featureKey, null);
        }
        
        public void CheckLicenseFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) {
            // The completion delegate is built on the first call and kept in a field, so later
            // calls reuse one delegate instead of allocating a new one each time.
            if ((this.CheckLicenseFeatureOperationCompleted == null)) {
                this.CheckLicenseFeatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckLicenseFeatureOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts the completion
            // callback back to it, for example a UI thread. userState comes back in the event and
            // is the key that CancelAsync uses to find this call.
            this.InvokeAsync("CheckLicenseFeature", new object[] {
                        _this,
                        host,
                        featureKey}, this.CheckLicenseFeatureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the library's InvokeCompletedEventArgs once the asynchronous call ends and
        /// forwards its contents to the handler in fm.
        /// </summary>
        private void OnCheckLicenseFeatureOperationCompleted(object arg) {
            // When fm is null, the completion is dropped: neither the result nor any error reaches
            // a caller.
            if ((this.fm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so a handler
                // must check Error and Cancelled before relying on the results.
                this.fm(this, new CheckLicenseFeatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wire settings as CheckLicenseFeature, with EnableFeature as the wrapper
        /// element name. Only the operation string and the handler field tell these two operations
        /// apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool EnableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            // Values bind to parameters by position, so swapping _this and host in this array
            // would send each value under the other's element name.
            object[] results = this.Invoke("EnableFeature", new object[] {
                        _this,
                        host,
                        featureKey});
            // The boolean comes from the reply's returnval element. A fault throws from Invoke
            // rather than returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts EnableFeature without blocking. EndEnableFeature must be called with the returned
        /// IAsyncResult to read the boolean and to see any error.
        /// </summary>
        public System.IAsyncResult BeginEnableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableFeature", new object[] {
                        _this,
                        host,
                        featureKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads index 0 just as the blocking form does, after EndInvoke has rethrown any failure.
        /// </summary>
        public bool EndEnableFeature(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload with a null user state.
        /// </summary>
        public void EnableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            this.EnableFeatureAsync(_this, host, featureKey, null);
        }
        
        public void EnableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) {
            // This delegate is cached apart from the other operations' completion delegates, so
            // asynchronous calls to different operations complete into their own handlers.
            if ((this.EnableFeatureOperationCompleted == null)) {
                this.EnableFeatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableFeatureOperationCompleted);
            }
            // The operation string here must equal the blocking method's name, or the base class
            // cannot find the serialization metadata.
            this.InvokeAsync("EnableFeature", new object[] {
                        _this,
                        host,
                        featureKey}, this.EnableFeatureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes EnableFeature completions to the handler in fn. If fn is unset, the outcome is
        /// discarded.
        /// </summary>
        private void OnEnableFeatureOperationCompleted(object arg) {
            if ((this.fn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in EnableFeatureCompletedEventArgs, so the handler gets
                // the outcome together with the error, cancellation flag and user state.
                this.fn(this, new EnableFeatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DisableFeature mirrors EnableFeature in its parameters, return element and binding. The
        /// operation string alone selects which one the server runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool DisableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            // The three values are sent in parameter order inside a DisableFeature wrapper
            // element.
            object[] results = this.Invoke("DisableFeature", new object[] {
                        _this,
                        host,
                        featureKey});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of DisableFeature. Its IAsyncResult must be handed to EndDisableFeature to
        /// read the boolean.
        /// </summary>
        public System.IAsyncResult BeginDisableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableFeature", new object[] {
                        _this,
                        host,
                        featureKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call to finish and rethrows any error before the cast.
        /// </summary>
        public bool EndDisableFeature(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload with a null user state.
        /// </summary>
        public void DisableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) {
            this.DisableFeatureAsync(_this, host, featureKey, null);
        }
        
        public void DisableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) {
            if ((this.DisableFeatureOperationCompleted == null)) {
                this.DisableFeatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableFeatureOperationCompleted);
            }
            // Completion is posted through the cached DisableFeature delegate to
            // OnDisableFeatureOperationCompleted.
            this.InvokeAsync("DisableFeature", new object[] {
                        _this,
                        host,
                        featureKey}, this.DisableFeatureOperationCompleted, userState);
        }
        
        private void OnDisableFeatureOperationCompleted(object arg) {
            // DisableFeature completions reach fo only when fo is set.
            if ((this.fo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fo(this, new DisableFeatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no return attribute because the operation returns nothing. The reply signals only
        /// success or a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfigureLicenseSource(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource) {
            // The result array is ignored. Finishing without an exception is the only sign of
            // success.
            this.Invoke("ConfigureLicenseSource", new object[] {
                        _this,
                        host,
                        licenseSource});
        }
        
        /// <summary>
        /// Starts ConfigureLicenseSource without blocking. The licenseSource object is serialized
        /// under the element named for its parameter.
        /// </summary>
        public System.IAsyncResult BeginConfigureLicenseSource(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureLicenseSource", new object[] {
                        _this,
                        host,
                        licenseSource}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke must still be called even though there is no value to return, because it waits
        /// for the call and rethrows any fault.
        /// </summary>
        public void EndConfigureLicenseSource(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ConfigureLicenseSourceAsync(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource) {
            // Forwards to the overload with a null user state.
            this.ConfigureLicenseSourceAsync(_this, host, licenseSource, null);
        }
        
        public void ConfigureLicenseSourceAsync(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource, object userState) {
            if ((this.ConfigureLicenseSourceOperationCompleted == null)) {
                this.ConfigureLicenseSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureLicenseSourceOperationCompleted);
            }
            // Uses the ConfigureLicenseSource delegate built above, so its completion reaches only
            // OnConfigureLicenseSourceOperationCompleted.
            this.InvokeAsync("ConfigureLicenseSource", new object[] {
                        _this,
                        host,
                        licenseSource}, this.ConfigureLicenseSourceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for an operation with no return value.
        /// </summary>
        private void OnConfigureLicenseSourceOperationCompleted(object arg) {
            if ((this.fp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there are no results to carry.
                // Only the error, cancellation flag and user state reach fp.
                this.fp(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The labels parameter is marked as an XML element, so each KeyValue is written as its own
        /// labels element directly inside UpdateLicense, with no wrapping array element. For
        /// example, two labels give two sibling labels elements, and a null or empty array gives
        /// none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseManagerLicenseInfo UpdateLicense(ManagedObjectReference _this, string licenseKey, [System.Xml.Serialization.XmlElementAttribute("labels")] KeyValue[] labels) {
            // The array order _this, licenseKey, labels must follow the parameter list above.
            object[] results = this.Invoke("UpdateLicense", new object[] {
                        _this,
                        licenseKey,
                        labels});
            // The reply's returnval element is deserialized into a LicenseManagerLicenseInfo and
            // returned as is.
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <summary>
        /// This signature has no XmlElement attribute on labels, yet the request is the same as the
        /// blocking call's. Serialization follows the attributed UpdateLicense method that the base
        /// class finds by name.
        /// </summary>
        public System.IAsyncResult BeginUpdateLicense(ManagedObjectReference _this, string licenseKey, KeyValue[] labels, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLicense", new object[] {
                        _this,
                        licenseKey,
                        labels}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any error, then returns the deserialized license info
        /// at index 0.
        /// </summary>
        public LicenseManagerLicenseInfo EndUpdateLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload with a null user state.
        /// </summary>
        public void UpdateLicenseAsync(ManagedObjectReference _this, string licenseKey, KeyValue[] labels) {
            this.UpdateLicenseAsync(_this, licenseKey, labels, null);
        }
        
        public void UpdateLicenseAsync(ManagedObjectReference _this, string licenseKey, KeyValue[] labels, object userState) {
            if ((this.UpdateLicenseOperationCompleted == null)) {
                this.UpdateLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLicenseOperationCompleted);
            }
            // A non-null userState also lets a caller cancel this particular call through
            // CancelAsync.
            this.InvokeAsync("UpdateLicense", new object[] {
                        _this,
                        licenseKey,
                        labels}, this.UpdateLicenseOperationCompleted, userState);
        }
        
        private void OnUpdateLicenseOperationCompleted(object arg) {
            // UpdateLicense completions reach fq as UpdateLicenseCompletedEventArgs, and only when
            // fq is set.
            if ((this.fq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fq(this, new UpdateLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AddLicense has the same parameters, return type and serialization as UpdateLicense; only
        /// the operation string differs. A string naming the other operation in any of its forms
        /// would therefore run that operation without any compile-time error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseManagerLicenseInfo AddLicense(ManagedObjectReference _this, string licenseKey, [System.Xml.Serialization.XmlElementAttribute("labels")] KeyValue[] labels) {
            // Same array layout as UpdateLicense: _this, licenseKey, then labels.
            object[] results = this.Invoke("AddLicense", new object[] {
                        _this,
                        licenseKey,
                        labels});
            // Returns the LicenseManagerLicenseInfo built from the reply's returnval element.
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginAddLicense(ManagedObjectReference _this, string licenseKey, KeyValue[] labels, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddLicense", new object[] {
                        _this,
                        licenseKey,
                        labels}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call begun by BeginAddLicense before returning its result.
        /// </summary>
        public LicenseManagerLicenseInfo EndAddLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        public void AddLicenseAsync(ManagedObjectReference _this, string licenseKey, KeyValue[] labels) {
            this.AddLicenseAsync(_this, licenseKey, labels, null);
        }
        
        public void AddLicenseAsync(ManagedObjectReference _this, string licenseKey, KeyValue[] labels, object userState) {
            // The cached delegate is separate from UpdateLicense's, so completions of the two
            // operations never mix.
            if ((this.AddLicenseOperationCompleted == null)) {
                this.AddLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLicenseOperationCompleted);
            }
            this.InvokeAsync("AddLicense", new object[] {
                        _this,
                        licenseKey,
                        labels}, this.AddLicenseOperationCompleted, userState);
        }
        
        private void OnAddLicenseOperationCompleted(object arg) {
            // AddLicense completions go to fr, which is separate from fq, so the two operations
            // can be handled differently.
            if ((this.fr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fr(this, new AddLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the target reference and the license key, so the request wrapper holds two
        /// child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveLicense(ManagedObjectReference _this, string licenseKey) {
            // Returns nothing; success is the absence of an exception.
            this.Invoke("RemoveLicense", new object[] {
                        _this,
                        licenseKey});
        }
        
        /// <summary>
        /// Begin form with two values in the array. EndRemoveLicense is still needed to see errors.
        /// </summary>
        public System.IAsyncResult BeginRemoveLicense(ManagedObjectReference _this, string licenseKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveLicense", new object[] {
                        _this,
                        licenseKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call and rethrows any fault, since no value comes back.
        /// </summary>
        public void EndRemoveLicense(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveLicenseAsync(ManagedObjectReference _this, string licenseKey) {
            // Forwards to the overload with a null user state.
            this.RemoveLicenseAsync(_this, licenseKey, null);
        }
        
        public void RemoveLicenseAsync(ManagedObjectReference _this, string licenseKey, object userState) {
            if ((this.RemoveLicenseOperationCompleted == null)) {
                this.RemoveLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLicenseOperationCompleted);
            }
            // The array carries just _this and licenseKey, matching the blocking method's two
            // parameters.
            this.InvokeAsync("RemoveLicense", new object[] {
                        _this,
                        licenseKey}, this.RemoveLicenseOperationCompleted, userState);
        }
        
        private void OnRemoveLicenseOperationCompleted(object arg) {
            if ((this.fs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion of a void operation: fs gets the error, cancellation flag and user
                // state, but no results.
                this.fs(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same two inputs as RemoveLicense but returns the LicenseManagerLicenseInfo
        /// deserialized from returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseManagerLicenseInfo DecodeLicense(ManagedObjectReference _this, string licenseKey) {
            object[] results = this.Invoke("DecodeLicense", new object[] {
                        _this,
                        licenseKey});
            // A fault throws from Invoke, so a returned value always comes from a successful
            // reply.
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginDecodeLicense(ManagedObjectReference _this, string licenseKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DecodeLicense", new object[] {
                        _this,
                        licenseKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks for the call begun by BeginDecodeLicense and returns its index 0 result after any
        /// error is rethrown.
        /// </summary>
        public LicenseManagerLicenseInfo EndDecodeLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseManagerLicenseInfo)(results[0]));
        }
        
        public void DecodeLicenseAsync(ManagedObjectReference _this, string licenseKey) {
            this.DecodeLicenseAsync(_this, licenseKey, null);
        }
        
        public void DecodeLicenseAsync(ManagedObjectReference _this, string licenseKey, object userState) {
            if ((this.DecodeLicenseOperationCompleted == null)) {
                this.DecodeLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDecodeLicenseOperationCompleted);
            }
            // Completion is posted through the DecodeLicense delegate to the captured
            // synchronization context.
            this.InvokeAsync("DecodeLicense", new object[] {
                        _this,
                        licenseKey}, this.DecodeLicenseOperationCompleted, userState);
        }
        
        private void OnDecodeLicenseOperationCompleted(object arg) {
            if ((this.ft != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // DecodeLicense completions reach ft as DecodeLicenseCompletedEventArgs.
                this.ft(this, new DecodeLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// labelKey and labelValue are both strings and sit side by side. Swapping them at a call
        /// site compiles, yet sends each value under the other's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLicenseLabel(ManagedObjectReference _this, string licenseKey, string labelKey, string labelValue) {
            // Four values in parameter order. The reply carries no value.
            this.Invoke("UpdateLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey,
                        labelValue});
        }
        
        /// <summary>
        /// The Begin form repeats the same four-value order, which must stay in step with the
        /// blocking signature.
        /// </summary>
        public System.IAsyncResult BeginUpdateLicenseLabel(ManagedObjectReference _this, string licenseKey, string labelKey, string labelValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey,
                        labelValue}, callback, asyncState);
        }
        
        /// <summary>
        /// Needed to observe failure, because the operation returns nothing.
        /// </summary>
        public void EndUpdateLicenseLabel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateLicenseLabelAsync(ManagedObjectReference _this, string licenseKey, string labelKey, string labelValue) {
            this.UpdateLicenseLabelAsync(_this, licenseKey, labelKey, labelValue, null);
        }
        
        public void UpdateLicenseLabelAsync(ManagedObjectReference _this, string licenseKey, string labelKey, string labelValue, object userState) {
            if ((this.UpdateLicenseLabelOperationCompleted == null)) {
                this.UpdateLicenseLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLicenseLabelOperationCompleted);
            }
            // Only the user state distinguishes two UpdateLicenseLabel calls that are outstanding
            // at the same time.
            this.InvokeAsync("UpdateLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey,
                        labelValue}, this.UpdateLicenseLabelOperationCompleted, userState);
        }
        
        private void OnUpdateLicenseLabelOperationCompleted(object arg) {
            if ((this.fu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // fu receives the error, cancellation flag and user state, but no results.
                this.fu(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the label by license key and label key only; no value is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveLicenseLabel(ManagedObjectReference _this, string licenseKey, string labelKey) {
            // Three values in parameter order. Success shows only as the absence of an exception.
            this.Invoke("RemoveLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey});
        }
        
        public System.IAsyncResult BeginRemoveLicenseLabel(ManagedObjectReference _this, string licenseKey, string labelKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any error.
        /// </summary>
        public void EndRemoveLicenseLabel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveLicenseLabelAsync(ManagedObjectReference _this, string licenseKey, string labelKey) {
            this.RemoveLicenseLabelAsync(_this, licenseKey, labelKey, null);
        }
        
        public void RemoveLicenseLabelAsync(ManagedObjectReference _this, string licenseKey, string labelKey, object userState) {
            // Built once and reused for every RemoveLicenseLabel asynchronous call.
            if ((this.RemoveLicenseLabelOperationCompleted == null)) {
                this.RemoveLicenseLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLicenseLabelOperationCompleted);
            }
            this.InvokeAsync("RemoveLicenseLabel", new object[] {
                        _this,
                        licenseKey,
                        labelKey}, this.RemoveLicenseLabelOperationCompleted, userState);
        }
        
        private void OnRemoveLicenseLabelOperationCompleted(object arg) {
            if ((this.fv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // fv receives RemoveLicenseLabel completions as plain AsyncCompletedEventArgs.
                this.fv(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only input is the target reference, sent as the single _this element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Reload(ManagedObjectReference _this) {
            this.Invoke("Reload", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginReload(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Single-value array. EndReload must be called to surface any fault.
            return this.BeginInvoke("Reload", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndReload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ReloadAsync(ManagedObjectReference _this) {
            // Forwards to the overload with a null user state.
            this.ReloadAsync(_this, null);
        }
        
        public void ReloadAsync(ManagedObjectReference _this, object userState) {
            if ((this.ReloadOperationCompleted == null)) {
                this.ReloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReloadOperationCompleted);
            }
            this.InvokeAsync("Reload", new object[] {
                        _this}, this.ReloadOperationCompleted, userState);
        }
        
        private void OnReloadOperationCompleted(object arg) {
            if ((this.fw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // fw receives Reload completions without results.
                this.fw(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a managed object reference read from returnval rather than a plain value. The
        /// call ends when the server replies with that reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference Rename_Task(ManagedObjectReference _this, string newName) {
            object[] results = this.Invoke("Rename_Task", new object[] {
                        _this,
                        newName});
            // The serializer builds the ManagedObjectReference at index 0 from the returnval
            // element.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginRename_Task(ManagedObjectReference _this, string newName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Rename_Task", new object[] {
                        _this,
                        newName}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then returns the reference from the reply.
        /// </summary>
        public ManagedObjectReference EndRename_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void Rename_TaskAsync(ManagedObjectReference _this, string newName) {
            this.Rename_TaskAsync(_this, newName, null);
        }
        
        public void Rename_TaskAsync(ManagedObjectReference _this, string newName, object userState) {
            // Cached delegate for Rename_Task completions, built on the first asynchronous call.
            if ((this.Rename_TaskOperationCompleted == null)) {
                this.Rename_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRename_TaskOperationCompleted);
            }
            this.InvokeAsync("Rename_Task", new object[] {
                        _this,
                        newName}, this.Rename_TaskOperationCompleted, userState);
        }
        
        private void OnRename_TaskOperationCompleted(object arg) {
            if ((this.fx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // fx receives the reference inside Rename_TaskCompletedEventArgs, along with the
                // error and cancellation state.
                this.fx(this, new Rename_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Works like Rename_Task but takes only the target reference as input. The reply's
        /// returnval is again a managed object reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference Destroy_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("Destroy_Task", new object[] {
                        _this});
            // Index 0 holds the returned reference; faults throw before this line.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginDestroy_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Destroy_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call begun by BeginDestroy_Task and returns its reference after any error
        /// is rethrown.
        /// </summary>
        public ManagedObjectReference EndDestroy_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void Destroy_TaskAsync(ManagedObjectReference _this) {
            this.Destroy_TaskAsync(_this, null);
        }
        
        public void Destroy_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.Destroy_TaskOperationCompleted == null)) {
                this.Destroy_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroy_TaskOperationCompleted);
            }
            // Single-value array posted with the Destroy_Task delegate and the caller's user
            // state.
            this.InvokeAsync("Destroy_Task", new object[] {
                        _this}, this.Destroy_TaskOperationCompleted, userState);
        }
        
        private void OnDestroy_TaskOperationCompleted(object arg) {
            if ((this.fy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // fy receives Destroy_Task completions only when it is set.
                this.fy(this, new Destroy_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation on a single target reference, using the same binding as the other
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyNetwork(ManagedObjectReference _this) {
            // Nothing is read from the reply. Errors arrive as exceptions from Invoke.
            this.Invoke("DestroyNetwork", new object[] {
                        _this});
        }
        
        /// <summary>
        /// The paired EndDestroyNetwork must be called to see failures, because there is no result.
        /// </summary>
        public System.IAsyncResult BeginDestroyNetwork(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyNetwork", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call and rethrows any error.
        /// </summary>
        public void EndDestroyNetwork(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the overload that takes a user state, passing null, so the completion
        /// reports no user state.
        /// </summary>
        public void DestroyNetworkAsync(ManagedObjectReference _this) {
            this.DestroyNetworkAsync(_this, null);
        }
    }
}
