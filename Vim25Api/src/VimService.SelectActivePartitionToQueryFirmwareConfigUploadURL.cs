#pragma warning disable 1591

namespace Vim25Api {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Threading;
    
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Binds the method to SOAP action "urn:vim25/5.5" with document/literal wrapped style: the
        /// request is one urn:vim25 element named after the operation, with each parameter as a
        /// child, and the response's returnval element becomes the return value. Invoke looks up
        /// these settings by the method name it is given, so that string must keep matching this
        /// method's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public HostDiagnosticPartition[] QueryAvailablePartition(ManagedObjectReference _this) {
		    // The same string names the client method whose attribute metadata Invoke reads, so
		    // renaming the method without changing this string breaks the lookup.
		    string id = "QueryAvailablePartition";
		    // Blocks until the response arrives. A SOAP fault or transport error is thrown out of
		    // Invoke, so the cast below runs only after a successful reply.
		    object[] a = this.Invoke(id, new object[] {_this});
		    // A null element 0 passes through the cast as null. Only an element of some other type
		    // would raise InvalidCastException.
		    return ((HostDiagnosticPartition[])(a[0]));
        }
        
  		/// <summary>
  		/// Starts the same request without blocking. The returned IAsyncResult must later be passed
  		/// to EndQueryAvailablePartition; callback, if not null, runs once the response is ready,
  		/// and asyncState rides along on the IAsyncResult.
  		/// </summary>
  		public System.IAsyncResult BeginQueryAvailablePartition(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
		    string id = "QueryAvailablePartition";
		    // The layout must match the synchronous call exactly, since both are matched against
		    // the parameters of QueryAvailablePartition.
		    object[] a = new object[] {_this};
		    return this.BeginInvoke(id, a, callback, asyncState);
        }
        
		/// <summary>
		/// Finishes a call begun by BeginQueryAvailablePartition. EndInvoke waits if the reply has
		/// not come yet and rethrows any error from the request, so failures surface here rather
		/// than at Begin.
		/// </summary>
		public HostDiagnosticPartition[] EndQueryAvailablePartition(System.IAsyncResult asyncResult) {
		    object[] a = this.EndInvoke(asyncResult);
		    return ((HostDiagnosticPartition[])(a[0]));
        }
        
  		/// <summary>
  		/// Passes a null userState, so the Completed event carries no state object to tell this
  		/// call apart from other pending ones.
  		/// </summary>
  		public void QueryAvailablePartitionAsync(ManagedObjectReference _this) {
		    this.QueryAvailablePartitionAsync(_this, null);
        }
        
		/// <summary>
		/// Returns at once; the outcome arrives later through the QueryAvailablePartitionCompleted
		/// event. userState comes back unchanged in the event args, which lets a caller match each
		/// completion to its request.
		/// </summary>
		public void QueryAvailablePartitionAsync(ManagedObjectReference _this, object userState) {
			// The callback delegate is built on the first Async call only and then kept in this
			// field, so later calls reuse the same instance.
			if ((this.QueryAvailablePartitionOperationCompleted == null)) {
			    this.QueryAvailablePartitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAvailablePartitionOperationCompleted);
            }
		    string id = "QueryAvailablePartition";
		    object[] a = new object[] {_this};
		    // InvokeAsync captures the caller's synchronization context here, so the completion
		    // callback is posted back to it, for example the UI thread when this is called from a
		    // Windows Forms handler.
		    this.InvokeAsync(id, a, this.QueryAvailablePartitionOperationCompleted, userState);
        }

		/// <summary>
		/// Receives the InvokeCompletedEventArgs that InvokeAsync hands to the cached
		/// SendOrPostCallback and re-raises them as the typed public event.
		/// </summary>
		private void OnQueryAvailablePartitionOperationCompleted(object arg) {
			// With no subscriber the completion is dropped, including any Error or cancellation,
			// and nothing is thrown.
			if ((this.QueryAvailablePartitionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The whole Results array goes to the typed args together with the error,
				// cancelled flag and user state, so the result read from them matches element 0 of
				// what Invoke would have returned.
				this.QueryAvailablePartitionCompleted(this, new QueryAvailablePartitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		    }
        }
        
		/// <summary>
		/// Same binding as the other operations but with no returnval mapping, because the
		/// operation has no result. The array returned by Invoke is ignored.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SelectActivePartition(ManagedObjectReference _this, HostScsiDiskPartition partition) {
            // partition must follow _this. Swapping the elements would misalign them with the
            // method's parameters when the request is serialized.
            this.Invoke("SelectActivePartition", new object[] {
                    _this,
                    partition});
        }

		/// <summary>
		/// Pairs with EndSelectActivePartition, which has to be called to see whether the request
		/// failed.
		/// </summary>
		public System.IAsyncResult BeginSelectActivePartition(ManagedObjectReference _this, HostScsiDiskPartition partition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectActivePartition", new object[] {
                    _this,
                    partition}, callback, asyncState);
        }

		/// <summary>
		/// The returned array is discarded because nothing comes back, but the call still matters:
		/// it rethrows any error from the request.
		/// </summary>
		public void EndSelectActivePartition(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void SelectActivePartitionAsync(ManagedObjectReference _this, HostScsiDiskPartition partition) {
            this.SelectActivePartitionAsync(_this, partition, null);
        }

		/// <summary>
		/// The event-based form follows the same pattern as QueryAvailablePartitionAsync, with its
		/// own cached callback field and Completed event.
		/// </summary>
		public void SelectActivePartitionAsync(ManagedObjectReference _this, HostScsiDiskPartition partition, object userState) {
			if ((this.SelectActivePartitionOperationCompleted == null)) {
				// Created lazily on first use and reused afterwards.
				this.SelectActivePartitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectActivePartitionOperationCompleted);
			}
			this.InvokeAsync("SelectActivePartition", new object[] {
                        _this,
                        partition}, this.SelectActivePartitionOperationCompleted, userState);
		}

		/// <summary>
		/// Relays the completion to SelectActivePartitionCompleted. If that event has no handlers,
		/// the outcome, errors included, is lost.
		/// </summary>
		private void OnSelectActivePartitionOperationCompleted(object arg) {
			if ((this.SelectActivePartitionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Void operations use plain AsyncCompletedEventArgs. The Results array is not
				// passed on, because there is no value to report, only Error, Cancelled and
				// UserState.
				this.SelectActivePartitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }

		/// <summary>
		/// Sends storageType and diagnosticType as plain strings after _this. They are not checked
		/// here, so any value, null included, is serialized and left to the server to accept or
		/// reject.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public HostDiagnosticPartitionCreateOption[] QueryPartitionCreateOptions(ManagedObjectReference _this, string storageType, string diagnosticType) {
			// The argument order _this, storageType, diagnosticType must match the parameter order
			// of this method, since Invoke pairs them by position.
			object[] a = this.Invoke("QueryPartitionCreateOptions", new object[] {
                    _this,
                    storageType,
                    diagnosticType});
            // Element 0 is the deserialized returnval; a null element yields a null array.
            return ((HostDiagnosticPartitionCreateOption[])(a[0]));
        }

		/// <summary>
		/// Begin form of QueryPartitionCreateOptions. The array is built exactly as in the blocking
		/// call.
		/// </summary>
		public System.IAsyncResult BeginQueryPartitionCreateOptions(ManagedObjectReference _this, string storageType, string diagnosticType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryPartitionCreateOptions", new object[] {
                    _this,
                    storageType,
                    diagnosticType}, callback, asyncState);
        }

		/// <summary>
		/// Waits for and unpacks the reply of BeginQueryPartitionCreateOptions; errors from the
		/// call are rethrown here.
		/// </summary>
		public HostDiagnosticPartitionCreateOption[] EndQueryPartitionCreateOptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiagnosticPartitionCreateOption[])(results[0]));
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void QueryPartitionCreateOptionsAsync(ManagedObjectReference _this, string storageType, string diagnosticType) {
            this.QueryPartitionCreateOptionsAsync(_this, storageType, diagnosticType, null);
        }

		/// <summary>
		/// Completion arrives through QueryPartitionCreateOptionsCompleted, posted to the context
		/// captured when this method runs.
		/// </summary>
		public void QueryPartitionCreateOptionsAsync(ManagedObjectReference _this, string storageType, string diagnosticType, object userState) {
			// The shared callback field is filled on the first call only.
			if ((this.QueryPartitionCreateOptionsOperationCompleted == null)) {
				this.QueryPartitionCreateOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPartitionCreateOptionsOperationCompleted);
			}
			this.InvokeAsync("QueryPartitionCreateOptions", new object[] {
                        _this,
                        storageType,
                        diagnosticType}, this.QueryPartitionCreateOptionsOperationCompleted, userState);
		}

		/// <summary>
		/// Wraps the raw completion args in the typed
		/// QueryPartitionCreateOptionsCompletedEventArgs, built from Results, Error, Cancelled and
		/// UserState, before raising the event.
		/// </summary>
		private void OnQueryPartitionCreateOptionsOperationCompleted(object arg) {
			if ((this.QueryPartitionCreateOptionsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.QueryPartitionCreateOptionsCompleted(this, new QueryPartitionCreateOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }
        
		/// <summary>
		/// Like QueryPartitionCreateOptions, but keyed by diskUuid, and the reply maps to a single
		/// description object rather than an array.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public HostDiagnosticPartitionCreateDescription QueryPartitionCreateDesc(ManagedObjectReference _this, string diskUuid, string diagnosticType) {
			// diskUuid goes second and diagnosticType third, following the method signature.
			object[] a = this.Invoke("QueryPartitionCreateDesc", new object[] {
                    _this,
                    diskUuid,
                    diagnosticType});
            // A missing returnval gives null; any other type in element 0 would fail the cast.
            return ((HostDiagnosticPartitionCreateDescription)(a[0]));
        }
  
		/// <summary>
		/// Begin form of QueryPartitionCreateDesc.
		/// </summary>
		public System.IAsyncResult BeginQueryPartitionCreateDesc(ManagedObjectReference _this, string diskUuid, string diagnosticType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryPartitionCreateDesc", new object[] {
                    _this,
                    diskUuid,
                    diagnosticType}, callback, asyncState);
        }

		/// <summary>
		/// Returns the same single object the blocking call would, and rethrows any request error.
		/// </summary>
		public HostDiagnosticPartitionCreateDescription EndQueryPartitionCreateDesc(System.IAsyncResult asyncResult) {
            object[] a = this.EndInvoke(asyncResult);
            return ((HostDiagnosticPartitionCreateDescription)(a[0]));
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void QueryPartitionCreateDescAsync(ManagedObjectReference _this, string diskUuid, string diagnosticType) {
            this.QueryPartitionCreateDescAsync(_this, diskUuid, diagnosticType, null);
        }

		/// <summary>
		/// Completion is reported through QueryPartitionCreateDescCompleted.
		/// </summary>
		public void QueryPartitionCreateDescAsync(ManagedObjectReference _this, string diskUuid, string diagnosticType, object userState) {
			// Lazily creates the callback once and reuses it.
			if ((this.QueryPartitionCreateDescOperationCompleted == null)) {
				this.QueryPartitionCreateDescOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPartitionCreateDescOperationCompleted);
			}
			this.InvokeAsync("QueryPartitionCreateDesc", new object[] {
                        _this,
                        diskUuid,
                        diagnosticType}, this.QueryPartitionCreateDescOperationCompleted, userState);
		}

		/// <summary>
		/// Raises the typed event only when a handler is attached; otherwise the result is
		/// discarded.
		/// </summary>
		private void OnQueryPartitionCreateDescOperationCompleted(object arg) {
			if ((this.QueryPartitionCreateDescCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.QueryPartitionCreateDescCompleted(this, new QueryPartitionCreateDescCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }
        
		/// <summary>
		/// Sends a creation spec to the target and returns nothing. Failures show up only as
		/// exceptions from Invoke.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void CreateDiagnosticPartition(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec) {
            // spec is serialized as a single child element after _this.
            this.Invoke("CreateDiagnosticPartition", new object[] {
                    _this,
                    spec});
        }

		/// <summary>
		/// Begin form of CreateDiagnosticPartition.
		/// </summary>
		public System.IAsyncResult BeginCreateDiagnosticPartition(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDiagnosticPartition", new object[] {
                    _this,
                    spec}, callback, asyncState);
        }

		/// <summary>
		/// Rethrows any error from the create request. The empty result array is ignored.
		/// </summary>
		public void EndCreateDiagnosticPartition(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void CreateDiagnosticPartitionAsync(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec) {
            this.CreateDiagnosticPartitionAsync(_this, spec, null);
        }

		/// <summary>
		/// Completion, with no result, is reported through CreateDiagnosticPartitionCompleted.
		/// </summary>
		public void CreateDiagnosticPartitionAsync(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec, object userState) {
			if ((this.CreateDiagnosticPartitionOperationCompleted == null)) {
				this.CreateDiagnosticPartitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDiagnosticPartitionOperationCompleted);
			}
			this.InvokeAsync("CreateDiagnosticPartition", new object[] {
                        _this,
                        spec}, this.CreateDiagnosticPartitionOperationCompleted, userState);
		}

		/// <summary>
		/// Uses plain AsyncCompletedEventArgs, as the operation returns nothing.
		/// </summary>
		private void OnCreateDiagnosticPartitionOperationCompleted(object arg) {
			if ((this.CreateDiagnosticPartitionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CreateDiagnosticPartitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }

		/// <summary>
		/// Sends a config info object to the target reference; no value comes back.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void EsxAgentHostManagerUpdateConfig(ManagedObjectReference _this, HostEsxAgentHostManagerConfigInfo configInfo) {
            // configInfo follows _this in the request.
            this.Invoke("EsxAgentHostManagerUpdateConfig", new object[] {
                    _this,
                    configInfo});
        }
  
		/// <summary>
		/// Begin form of EsxAgentHostManagerUpdateConfig.
		/// </summary>
		public System.IAsyncResult BeginEsxAgentHostManagerUpdateConfig(ManagedObjectReference _this, HostEsxAgentHostManagerConfigInfo configInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EsxAgentHostManagerUpdateConfig", new object[] {
                    _this,
                    configInfo}, callback, asyncState);
        }

		/// <summary>
		/// Must be called to observe a failed update, since EndInvoke is where errors come out.
		/// </summary>
		public void EndEsxAgentHostManagerUpdateConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void EsxAgentHostManagerUpdateConfigAsync(ManagedObjectReference _this, HostEsxAgentHostManagerConfigInfo configInfo) {
            this.EsxAgentHostManagerUpdateConfigAsync(_this, configInfo, null);
        }

		/// <summary>
		/// Reports through EsxAgentHostManagerUpdateConfigCompleted, using the lazily created
		/// callback below.
		/// </summary>
		public void EsxAgentHostManagerUpdateConfigAsync(ManagedObjectReference _this, HostEsxAgentHostManagerConfigInfo configInfo, object userState) {
			if ((this.EsxAgentHostManagerUpdateConfigOperationCompleted == null)) {
				this.EsxAgentHostManagerUpdateConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEsxAgentHostManagerUpdateConfigOperationCompleted);
			}
			this.InvokeAsync("EsxAgentHostManagerUpdateConfig", new object[] {
                        _this,
                        configInfo}, this.EsxAgentHostManagerUpdateConfigOperationCompleted, userState);
		}

		/// <summary>
		/// Skips raising the event when nobody listens.
		/// </summary>
		private void OnEsxAgentHostManagerUpdateConfigOperationCompleted(object arg) {
			if ((this.EsxAgentHostManagerUpdateConfigCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.EsxAgentHostManagerUpdateConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }
        
        /// <summary>
        /// Sends a default policy object to the target; no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDefaultPolicy(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy) {
            this.Invoke("UpdateDefaultPolicy", new object[] {
                    _this,
                    defaultPolicy});
        }

		/// <summary>
		/// Begin form of UpdateDefaultPolicy.
		/// </summary>
		public System.IAsyncResult BeginUpdateDefaultPolicy(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDefaultPolicy", new object[] {
                    _this,
                    defaultPolicy}, callback, asyncState);
        }

		/// <summary>
		/// Rethrows any error from the policy update.
		/// </summary>
		public void EndUpdateDefaultPolicy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void UpdateDefaultPolicyAsync(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy) {
            this.UpdateDefaultPolicyAsync(_this, defaultPolicy, null);
        }

		/// <summary>
		/// Reports through UpdateDefaultPolicyCompleted.
		/// </summary>
		public void UpdateDefaultPolicyAsync(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy, object userState) {
			if ((this.UpdateDefaultPolicyOperationCompleted == null)) {
				this.UpdateDefaultPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDefaultPolicyOperationCompleted);
			}
			this.InvokeAsync("UpdateDefaultPolicy", new object[] {
                        _this,
                        defaultPolicy}, this.UpdateDefaultPolicyOperationCompleted, userState);
		}

		/// <summary>
		/// The relayed args carry only error, cancellation and user state.
		/// </summary>
		private void OnUpdateDefaultPolicyOperationCompleted(object arg) {
			if ((this.UpdateDefaultPolicyCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateDefaultPolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }
        
        /// <summary>
        /// Passes a ruleset id string after _this. The string is sent as given, without any check
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnableRuleset(ManagedObjectReference _this, string id) {
            this.Invoke("EnableRuleset", new object[] {
                    _this,
                    id});
        }

		/// <summary>
		/// Begin form of EnableRuleset.
		/// </summary>
		public System.IAsyncResult BeginEnableRuleset(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableRuleset", new object[] {
                    _this,
                    id}, callback, asyncState);
        }

		/// <summary>
		/// Ends the call; errors surface here.
		/// </summary>
		public void EndEnableRuleset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void EnableRulesetAsync(ManagedObjectReference _this, string id) {
            this.EnableRulesetAsync(_this, id, null);
        }

		/// <summary>
		/// Reports through EnableRulesetCompleted.
		/// </summary>
		public void EnableRulesetAsync(ManagedObjectReference _this, string id, object userState) {
			if ((this.EnableRulesetOperationCompleted == null)) {
				this.EnableRulesetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableRulesetOperationCompleted);
			}
			this.InvokeAsync("EnableRuleset", new object[] {
                        _this,
                        id}, this.EnableRulesetOperationCompleted, userState);
		}

		/// <summary>
		/// Relays the completion only when a handler is attached.
		/// </summary>
		private void OnEnableRulesetOperationCompleted(object arg) {
			if ((this.EnableRulesetCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.EnableRulesetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }
        
        /// <summary>
        /// Same shape as EnableRuleset, a target reference plus an id string, but bound to the
        /// DisableRuleset operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DisableRuleset(ManagedObjectReference _this, string id) {
            this.Invoke("DisableRuleset", new object[] {
                    _this,
                    id});
        }

		/// <summary>
		/// Begin form of DisableRuleset.
		/// </summary>
		public System.IAsyncResult BeginDisableRuleset(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableRuleset", new object[] {
                    _this,
                    id}, callback, asyncState);
        }

		/// <summary>
		/// Rethrows any error from the request.
		/// </summary>
		public void EndDisableRuleset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void DisableRulesetAsync(ManagedObjectReference _this, string id) {
            this.DisableRulesetAsync(_this, id, null);
        }

		/// <summary>
		/// Reports through DisableRulesetCompleted.
		/// </summary>
		public void DisableRulesetAsync(ManagedObjectReference _this, string id, object userState) {
			if ((this.DisableRulesetOperationCompleted == null)) {
				this.DisableRulesetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableRulesetOperationCompleted);
			}
			this.InvokeAsync("DisableRuleset", new object[] {
                        _this,
                        id}, this.DisableRulesetOperationCompleted, userState);
		}

		/// <summary>
		/// Drops the completion if nothing subscribes.
		/// </summary>
		private void OnDisableRulesetOperationCompleted(object arg) {
			if ((this.DisableRulesetCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DisableRulesetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }
        
        /// <summary>
        /// Three arguments go out in order: target, ruleset id, then the spec to apply to that
        /// ruleset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateRuleset(ManagedObjectReference _this, string id, HostFirewallRulesetRulesetSpec spec) {
            this.Invoke("UpdateRuleset", new object[] {
                    _this,
                    id,
                    spec});
        }

		/// <summary>
		/// Begin form of UpdateRuleset; the array order matches the blocking call.
		/// </summary>
		public System.IAsyncResult BeginUpdateRuleset(ManagedObjectReference _this, string id, HostFirewallRulesetRulesetSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRuleset", new object[] {
                    _this,
                    id,
                    spec}, callback, asyncState);
        }

		/// <summary>
		/// Rethrows any error from the update.
		/// </summary>
		public void EndUpdateRuleset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void UpdateRulesetAsync(ManagedObjectReference _this, string id, HostFirewallRulesetRulesetSpec spec) {
            this.UpdateRulesetAsync(_this, id, spec, null);
        }

		/// <summary>
		/// Reports through UpdateRulesetCompleted.
		/// </summary>
		public void UpdateRulesetAsync(ManagedObjectReference _this, string id, HostFirewallRulesetRulesetSpec spec, object userState) {
			if ((this.UpdateRulesetOperationCompleted == null)) {
				this.UpdateRulesetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRulesetOperationCompleted);
			}
			this.InvokeAsync("UpdateRuleset", new object[] {
                        _this,
                        id,
                        spec}, this.UpdateRulesetOperationCompleted, userState);
		}

		/// <summary>
		/// Raises the event with plain AsyncCompletedEventArgs.
		/// </summary>
		private void OnUpdateRulesetOperationCompleted(object arg) {
			if ((this.UpdateRulesetCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateRulesetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }
        
		/// <summary>
		/// Sends only the target reference and returns nothing.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void RefreshFirewall(ManagedObjectReference _this) {
            this.Invoke("RefreshFirewall", new object[] {
                    _this});
        }

		/// <summary>
		/// Begin form of RefreshFirewall.
		/// </summary>
		public System.IAsyncResult BeginRefreshFirewall(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshFirewall", new object[] {
                    _this}, callback, asyncState);
        }

		/// <summary>
		/// Rethrows any error from the request.
		/// </summary>
		public void EndRefreshFirewall(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void RefreshFirewallAsync(ManagedObjectReference _this) {
            this.RefreshFirewallAsync(_this, null);
        }

		/// <summary>
		/// Reports through RefreshFirewallCompleted.
		/// </summary>
		public void RefreshFirewallAsync(ManagedObjectReference _this, object userState) {
			if ((this.RefreshFirewallOperationCompleted == null)) {
				this.RefreshFirewallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshFirewallOperationCompleted);
			}
			this.InvokeAsync("RefreshFirewall", new object[] {
                        _this}, this.RefreshFirewallOperationCompleted, userState);
		}

		/// <summary>
		/// Relays the completion when a handler is present.
		/// </summary>
		private void OnRefreshFirewallOperationCompleted(object arg) {
			if ((this.RefreshFirewallCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.RefreshFirewallCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }
        
		/// <summary>
		/// Sends only the target reference; there is no result, and failure arrives as an
		/// exception.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void ResetFirmwareToFactoryDefaults(ManagedObjectReference _this) {
            this.Invoke("ResetFirmwareToFactoryDefaults", new object[] {
                    _this});
        }

		/// <summary>
		/// Begin form of ResetFirmwareToFactoryDefaults.
		/// </summary>
		public System.IAsyncResult BeginResetFirmwareToFactoryDefaults(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetFirmwareToFactoryDefaults", new object[] {
                    _this}, callback, asyncState);
        }

		/// <summary>
		/// Rethrows any error from the reset request.
		/// </summary>
		public void EndResetFirmwareToFactoryDefaults(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void ResetFirmwareToFactoryDefaultsAsync(ManagedObjectReference _this) {
            this.ResetFirmwareToFactoryDefaultsAsync(_this, null);
        }

		/// <summary>
		/// Reports through ResetFirmwareToFactoryDefaultsCompleted.
		/// </summary>
		public void ResetFirmwareToFactoryDefaultsAsync(ManagedObjectReference _this, object userState) {
			if ((this.ResetFirmwareToFactoryDefaultsOperationCompleted == null)) {
				this.ResetFirmwareToFactoryDefaultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetFirmwareToFactoryDefaultsOperationCompleted);
			}
			this.InvokeAsync("ResetFirmwareToFactoryDefaults", new object[] {
                        _this}, this.ResetFirmwareToFactoryDefaultsOperationCompleted, userState);
		}

		/// <summary>
		/// Plain completion args, since there is no result.
		/// </summary>
		private void OnResetFirmwareToFactoryDefaultsOperationCompleted(object arg) {
			if ((this.ResetFirmwareToFactoryDefaultsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ResetFirmwareToFactoryDefaultsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }
        
		/// <summary>
		/// Returns whatever string the server puts in returnval. No parsing happens here.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public string BackupFirmwareConfiguration(ManagedObjectReference _this) {
			object[] a = this.Invoke("BackupFirmwareConfiguration", new object[] {
                    _this});
            // A null element 0 becomes a null string.
            return ((string)(a[0]));
        }

		/// <summary>
		/// Begin form of BackupFirmwareConfiguration.
		/// </summary>
		public System.IAsyncResult BeginBackupFirmwareConfiguration(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BackupFirmwareConfiguration", new object[] {
                    _this}, callback, asyncState);
        }

		/// <summary>
		/// Unpacks the same string the blocking call would return, after rethrowing any error.
		/// </summary>
		public string EndBackupFirmwareConfiguration(System.IAsyncResult asyncResult) {
            object[] a = this.EndInvoke(asyncResult);
            return ((string)(a[0]));
        }

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void BackupFirmwareConfigurationAsync(ManagedObjectReference _this) {
            this.BackupFirmwareConfigurationAsync(_this, null);
        }

		/// <summary>
		/// Reports through BackupFirmwareConfigurationCompleted.
		/// </summary>
		public void BackupFirmwareConfigurationAsync(ManagedObjectReference _this, object userState) {
			if ((this.BackupFirmwareConfigurationOperationCompleted == null)) {
				this.BackupFirmwareConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackupFirmwareConfigurationOperationCompleted);
			}
			this.InvokeAsync("BackupFirmwareConfiguration", new object[] {
                        _this}, this.BackupFirmwareConfigurationOperationCompleted, userState);
		}

		/// <summary>
		/// Passes Results to the typed BackupFirmwareConfigurationCompletedEventArgs so the string
		/// can be read from the event.
		/// </summary>
		private void OnBackupFirmwareConfigurationOperationCompleted(object arg) {
			if ((this.BackupFirmwareConfigurationCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.BackupFirmwareConfigurationCompleted(this, new BackupFirmwareConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
        }
        
		/// <summary>
		/// Sends only the target reference and returns the string from returnval as is.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public string QueryFirmwareConfigUploadURL(ManagedObjectReference _this) {
			object[] a = this.Invoke("QueryFirmwareConfigUploadURL", new object[] {
                    _this});
            // A null element 0 becomes a null string.
            return ((string)(a[0]));
        }

		/// <summary>
		/// Begin form of QueryFirmwareConfigUploadURL.
		/// </summary>
		public System.IAsyncResult BeginQueryFirmwareConfigUploadURL(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryFirmwareConfigUploadURL", new object[] {
                    _this}, callback, asyncState);
        }

		/// <summary>
		/// Rethrows any request error, then casts element 0 of the results to string.
		/// </summary>
		public string EndQueryFirmwareConfigUploadURL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
		/// <summary>
		/// Forwards to the overload that takes a userState, passing null.
		/// </summary>
		public void QueryFirmwareConfigUploadURLAsync(ManagedObjectReference _this) {
            this.QueryFirmwareConfigUploadURLAsync(_this, null);
        }
    }
}

#pragma warning restore 1591
