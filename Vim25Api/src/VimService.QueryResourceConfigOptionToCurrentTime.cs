/*
 * Client-side proxy calls that send SOAP requests to a vim25 endpoint and turn the replies into
 * typed results: a resource option query, a runtime refresh, several inventory lookups and a
 * server time query. Most operations come in three forms that all end in the inherited web-service
 * protocol: a blocking call through Invoke, a Begin/End pair over IAsyncResult, and an event-based
 * form through InvokeAsync that later raises a typed Completed event. Arguments travel as an
 * object array in the operation's parameter order, and the first slot of each reply holds the
 * value read from the returnval element. The only state kept here is one lazily created
 * SendOrPostCallback per event-based operation, shared by all calls of that operation on this
 * proxy instance.
 */
namespace Vim25Api {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Completion delegate that ImportVAppAsync hands to InvokeAsync. It stays null until the
        /// first ImportVAppAsync call creates it, and that one instance is then reused for later
        /// calls on this proxy. The fields below follow the same lazy pattern, each for its own
        /// operation.
        /// </summary>
        private System.Threading.SendOrPostCallback ImportVAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryResourceConfigOptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshRuntimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByUuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByDatastorePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByDnsNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByIpOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByInventoryPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindChildOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAllByUuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAllByDnsNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAllByIpOperationCompleted;
        
        /// <summary>
        /// Created by the first CurrentTimeAsync call and bound to OnCurrentTimeOperationCompleted;
        /// later CurrentTimeAsync calls reuse that instance.
        /// </summary>
        private System.Threading.SendOrPostCallback CurrentTimeOperationCompleted;
        
        /// <summary>
        /// Raised once for each finished ImportVAppAsync call, carrying the result or the error. If
        /// no handler is attached when the call finishes, the outcome is dropped, including any
        /// error. The events below behave the same way for their operations.
        /// </summary>
        public event ImportVAppCompletedEventHandler ImportVAppCompleted;
        
        public event QueryResourceConfigOptionCompletedEventHandler QueryResourceConfigOptionCompleted;
        
        /// <summary>
        /// Handlers get a plain AsyncCompletedEventArgs because RefreshRuntime returns no value, so
        /// only Error, Cancelled and UserState carry information.
        /// </summary>
        public event RefreshRuntimeCompletedEventHandler RefreshRuntimeCompleted;
        
        public event FindByUuidCompletedEventHandler FindByUuidCompleted;
        
        public event FindByDatastorePathCompletedEventHandler FindByDatastorePathCompleted;
        
        public event FindByDnsNameCompletedEventHandler FindByDnsNameCompleted;
        
        public event FindByIpCompletedEventHandler FindByIpCompleted;
        
        public event FindByInventoryPathCompletedEventHandler FindByInventoryPathCompleted;
        
        public event FindChildCompletedEventHandler FindChildCompleted;
        
        public event FindAllByUuidCompletedEventHandler FindAllByUuidCompleted;
        
        public event FindAllByDnsNameCompletedEventHandler FindAllByDnsNameCompleted;
        
        public event FindAllByIpCompletedEventHandler FindAllByIpCompleted;
        
        /// <summary>
        /// Short form that passes a null userState, so calls made through it carry no caller token
        /// for the Completed handler to tell them apart.
        /// </summary>
        public void ImportVAppAsync(ManagedObjectReference _this, ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host) {
            this.ImportVAppAsync(_this, spec, folder, host, null);
        }
        
        /// <summary>
        /// Starts ImportVApp without blocking and returns at once; the outcome arrives later
        /// through ImportVAppCompleted. userState is handed back unchanged in the event args, so a
        /// handler can match each result to the call that started it.
        /// </summary>
        public void ImportVAppAsync(ManagedObjectReference _this, ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host, object userState) {
            // The delegate is created only once; later calls reuse it instead of allocating a new
            // one per request.
            if ((this.ImportVAppOperationCompleted == null)) {
                this.ImportVAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportVAppOperationCompleted);
            }
            // The four arguments go out in this order, with the target object reference first.
            // When the reply or error arrives, the base class posts the completion delegate back
            // through the synchronization context that was current when the call began.
            this.InvokeAsync("ImportVApp", new object[] {
                        _this,
                        spec,
                        folder,
                        host}, this.ImportVAppOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge run by the base class. It unpacks the generic InvokeCompletedEventArgs
        /// and raises ImportVAppCompleted with the typed ImportVAppCompletedEventArgs, copying
        /// Results, Error, Cancelled and UserState unchanged.
        /// </summary>
        private void OnImportVAppOperationCompleted(object arg) {
            // With no subscriber nothing is raised, so a failed call started without a handler
            // goes unnoticed.
            if ((this.ImportVAppCompleted != null)) {
                // InvokeAsync delivers an InvokeCompletedEventArgs to this callback, which is why
                // the cast of the untyped argument holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportVAppCompleted(this, new ImportVAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps the call to a document/literal SOAP request. The SOAPAction value is urn:vim25/5.5,
        /// and a wrapper element named QueryResourceConfigOption in the urn:vim25 namespace holds
        /// one child element per parameter. The response wrapper uses the same namespace, and the
        /// return value is read from its returnval element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ResourceConfigOption QueryResourceConfigOption(ManagedObjectReference _this) {
            // Blocks until the server replies. A SOAP fault or a transport failure surfaces as an
            // exception from Invoke, and in that case no result is returned.
            object[] results = this.Invoke("QueryResourceConfigOption", new object[] {
                        _this});
            // The reply has one result slot. The cast to a reference type passes a null slot
            // through unchanged instead of throwing.
            return ((ResourceConfigOption)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern. It sends the same request as
        /// QueryResourceConfigOption and returns a handle at once; callback runs when the reply
        /// arrives, and asyncState travels in the handle. The method name string must match the
        /// attributed synchronous method, because the base class looks up the SOAP mapping by that
        /// name.
        /// </summary>
        public System.IAsyncResult BeginQueryResourceConfigOption(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryResourceConfigOption", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the handle returned by BeginQueryResourceConfigOption. It waits if the call is
        /// still running and rethrows any failure from it before the result is cast.
        /// </summary>
        public ResourceConfigOption EndQueryResourceConfigOption(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResourceConfigOption)(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void QueryResourceConfigOptionAsync(ManagedObjectReference _this) {
            this.QueryResourceConfigOptionAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based form that returns at once. The result reaches
        /// QueryResourceConfigOptionCompleted, together with the userState given here.
        /// </summary>
        public void QueryResourceConfigOptionAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryResourceConfigOptionOperationCompleted == null)) {
                this.QueryResourceConfigOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryResourceConfigOptionOperationCompleted);
            }
            // Sends only the target reference, the same single argument the blocking form sends.
            this.InvokeAsync("QueryResourceConfigOption", new object[] {
                        _this}, this.QueryResourceConfigOptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base-class outcome in QueryResourceConfigOptionCompletedEventArgs. Results is
        /// forwarded so the typed args can expose the returned option object.
        /// </summary>
        private void OnQueryResourceConfigOptionOperationCompleted(object arg) {
            if ((this.QueryResourceConfigOptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryResourceConfigOptionCompleted(this, new QueryResourceConfigOptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return mapping is declared because RefreshRuntime returns nothing. The request still
        /// uses the same document/literal wrapped shape and namespace as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshRuntime(ManagedObjectReference _this) {
            // The array returned by Invoke is discarded. A fault still throws from Invoke, so a
            // normal return means the call completed without error.
            this.Invoke("RefreshRuntime", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Same request as RefreshRuntime, started without blocking; callback fires once the reply
        /// or the failure is in.
        /// </summary>
        public System.IAsyncResult BeginRefreshRuntime(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshRuntime", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Only waits for completion and rethrows a failure; there is no result slot to read.
        /// </summary>
        public void EndRefreshRuntime(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RefreshRuntimeAsync(ManagedObjectReference _this) {
            this.RefreshRuntimeAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based form; completion is reported through RefreshRuntimeCompleted with the given
        /// userState.
        /// </summary>
        public void RefreshRuntimeAsync(ManagedObjectReference _this, object userState) {
            if ((this.RefreshRuntimeOperationCompleted == null)) {
                this.RefreshRuntimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshRuntimeOperationCompleted);
            }
            this.InvokeAsync("RefreshRuntime", new object[] {
                        _this}, this.RefreshRuntimeOperationCompleted, userState);
        }
        
        private void OnRefreshRuntimeOperationCompleted(object arg) {
            if ((this.RefreshRuntimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Built from AsyncCompletedEventArgs rather than a typed subclass, so
                // invokeArgs.Results is not passed on.
                this.RefreshRuntimeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// instanceUuidSpecified carries XmlIgnore, so it never becomes an element of its own.
        /// Under the XmlSerializer rule for a member named with the Specified suffix, it decides
        /// whether instanceUuid is written at all. For example, instanceUuid true with
        /// instanceUuidSpecified false sends no instanceUuid element, while vmSearch has no such
        /// companion and is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool instanceUuidSpecified) {
            // All six values go into the array, instanceUuidSpecified included, because the
            // serializer reads it by position next to instanceUuid to decide whether to emit that
            // element.
            object[] results = this.Invoke("FindByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified});
            // If the reply has no returnval, the reference cast yields null here rather than an
            // exception, so callers must check the result before using it.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Takes the same six values in the same order as FindByUuid. The XmlIgnore attribute is
        /// not repeated here because the SOAP mapping is taken from the attributed synchronous
        /// method.
        /// </summary>
        public System.IAsyncResult BeginFindByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the FindByUuid call behind the handle, rethrows its failure if any, and casts
        /// the single result slot.
        /// </summary>
        public ManagedObjectReference EndFindByUuid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void FindByUuidAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified) {
            this.FindByUuidAsync(_this, datacenter, uuid, vmSearch, instanceUuid, instanceUuidSpecified, null);
        }
        
        /// <summary>
        /// Event-based form. The same instanceUuid and instanceUuidSpecified rule applies, since
        /// the request is serialized through the same mapping.
        /// </summary>
        public void FindByUuidAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified, object userState) {
            if ((this.FindByUuidOperationCompleted == null)) {
                this.FindByUuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByUuidOperationCompleted);
            }
            this.InvokeAsync("FindByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified}, this.FindByUuidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises the outcome as FindByUuidCompletedEventArgs, passing Results so the found
        /// reference can be read from the typed args.
        /// </summary>
        private void OnFindByUuidOperationCompleted(object arg) {
            if ((this.FindByUuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindByUuidCompleted(this, new FindByUuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the search target, a datacenter reference and the path string as given; neither
        /// value is checked on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindByDatastorePath(ManagedObjectReference _this, ManagedObjectReference datacenter, string path) {
            object[] results = this.Invoke("FindByDatastorePath", new object[] {
                        _this,
                        datacenter,
                        path});
            // A null slot passes through the reference cast, so a reply without returnval yields
            // null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginFindByDatastorePath(ManagedObjectReference _this, ManagedObjectReference datacenter, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindByDatastorePath", new object[] {
                        _this,
                        datacenter,
                        path}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks on the handle from BeginFindByDatastorePath, and any failure of that call is
        /// thrown here.
        /// </summary>
        public ManagedObjectReference EndFindByDatastorePath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FindByDatastorePathAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string path) {
            this.FindByDatastorePathAsync(_this, datacenter, path, null);
        }
        
        /// <summary>
        /// Event-based form; the result reaches FindByDatastorePathCompleted together with
        /// userState.
        /// </summary>
        public void FindByDatastorePathAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string path, object userState) {
            if ((this.FindByDatastorePathOperationCompleted == null)) {
                this.FindByDatastorePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByDatastorePathOperationCompleted);
            }
            this.InvokeAsync("FindByDatastorePath", new object[] {
                        _this,
                        datacenter,
                        path}, this.FindByDatastorePathOperationCompleted, userState);
        }
        
        private void OnFindByDatastorePathOperationCompleted(object arg) {
            if ((this.FindByDatastorePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindByDatastorePathCompleted(this, new FindByDatastorePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// vmSearch is a plain bool with no Specified companion, so it is always serialized,
        /// including when it is false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindByDnsName(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch) {
            // Argument order is target, datacenter, dnsName, vmSearch; the Begin and Async forms
            // below use the same order.
            object[] results = this.Invoke("FindByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch});
            // Null passes through the cast when the reply carries no returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginFindByDnsName(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch}, callback, asyncState);
        }
        
        public ManagedObjectReference EndFindByDnsName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FindByDnsNameAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch) {
            this.FindByDnsNameAsync(_this, datacenter, dnsName, vmSearch, null);
        }
        
        /// <summary>
        /// Event-based form; the outcome is reported through FindByDnsNameCompleted.
        /// </summary>
        public void FindByDnsNameAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch, object userState) {
            if ((this.FindByDnsNameOperationCompleted == null)) {
                this.FindByDnsNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByDnsNameOperationCompleted);
            }
            this.InvokeAsync("FindByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch}, this.FindByDnsNameOperationCompleted, userState);
        }
        
        private void OnFindByDnsNameOperationCompleted(object arg) {
            if ((this.FindByDnsNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindByDnsNameCompleted(this, new FindByDnsNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as FindByDnsName, with the ip string in place of the DNS name;
        /// vmSearch is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindByIp(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch) {
            // The ip value is sent as the string given, with no parsing or checking on the client.
            object[] results = this.Invoke("FindByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch});
            // A reply without returnval produces null rather than an exception.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginFindByIp(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch}, callback, asyncState);
        }
        
        public ManagedObjectReference EndFindByIp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FindByIpAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch) {
            this.FindByIpAsync(_this, datacenter, ip, vmSearch, null);
        }
        
        /// <summary>
        /// Event-based form; the outcome arrives through FindByIpCompleted with the given
        /// userState.
        /// </summary>
        public void FindByIpAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch, object userState) {
            if ((this.FindByIpOperationCompleted == null)) {
                this.FindByIpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByIpOperationCompleted);
            }
            this.InvokeAsync("FindByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch}, this.FindByIpOperationCompleted, userState);
        }
        
        private void OnFindByIpOperationCompleted(object arg) {
            if ((this.FindByIpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindByIpCompleted(this, new FindByIpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no datacenter: only the search target and the inventory path string are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindByInventoryPath(ManagedObjectReference _this, string inventoryPath) {
            // Two-element array, target first, then the path.
            object[] results = this.Invoke("FindByInventoryPath", new object[] {
                        _this,
                        inventoryPath});
            // Null is returned unchanged when the reply holds no returnval element.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginFindByInventoryPath(ManagedObjectReference _this, string inventoryPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindByInventoryPath", new object[] {
                        _this,
                        inventoryPath}, callback, asyncState);
        }
        
        public ManagedObjectReference EndFindByInventoryPath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FindByInventoryPathAsync(ManagedObjectReference _this, string inventoryPath) {
            this.FindByInventoryPathAsync(_this, inventoryPath, null);
        }
        
        /// <summary>
        /// Event-based form; the result reaches FindByInventoryPathCompleted.
        /// </summary>
        public void FindByInventoryPathAsync(ManagedObjectReference _this, string inventoryPath, object userState) {
            if ((this.FindByInventoryPathOperationCompleted == null)) {
                this.FindByInventoryPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByInventoryPathOperationCompleted);
            }
            this.InvokeAsync("FindByInventoryPath", new object[] {
                        _this,
                        inventoryPath}, this.FindByInventoryPathOperationCompleted, userState);
        }
        
        private void OnFindByInventoryPathOperationCompleted(object arg) {
            if ((this.FindByInventoryPathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindByInventoryPathCompleted(this, new FindByInventoryPathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the search target, the entity reference to look under, and the name string, in
        /// that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FindChild(ManagedObjectReference _this, ManagedObjectReference entity, string name) {
            object[] results = this.Invoke("FindChild", new object[] {
                        _this,
                        entity,
                        name});
            // As with the other single-reference lookups, a missing returnval yields null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginFindChild(ManagedObjectReference _this, ManagedObjectReference entity, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindChild", new object[] {
                        _this,
                        entity,
                        name}, callback, asyncState);
        }
        
        public ManagedObjectReference EndFindChild(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FindChildAsync(ManagedObjectReference _this, ManagedObjectReference entity, string name) {
            this.FindChildAsync(_this, entity, name, null);
        }
        
        /// <summary>
        /// Event-based form; the completion handler receives FindChildCompletedEventArgs built from
        /// the base-class results.
        /// </summary>
        public void FindChildAsync(ManagedObjectReference _this, ManagedObjectReference entity, string name, object userState) {
            if ((this.FindChildOperationCompleted == null)) {
                this.FindChildOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindChildOperationCompleted);
            }
            this.InvokeAsync("FindChild", new object[] {
                        _this,
                        entity,
                        name}, this.FindChildOperationCompleted, userState);
        }
        
        private void OnFindChildOperationCompleted(object arg) {
            if ((this.FindChildCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindChildCompleted(this, new FindChildCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as FindByUuid, instanceUuidSpecified rule included, but the reply
        /// maps to an array of references instead of a single one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] FindAllByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool instanceUuidSpecified) {
            // Uses the same six-value order as FindByUuid, so swapping instanceUuid and
            // instanceUuidSpecified would change what the server receives.
            object[] results = this.Invoke("FindAllByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified});
            // The cast only reinterprets the deserialized object as an array; a null slot stays
            // null.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        public System.IAsyncResult BeginFindAllByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAllByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the FindAllByUuid call and returns the array from the single
        /// result slot.
        /// </summary>
        public ManagedObjectReference[] EndFindAllByUuid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        public void FindAllByUuidAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified) {
            this.FindAllByUuidAsync(_this, datacenter, uuid, vmSearch, instanceUuid, instanceUuidSpecified, null);
        }
        
        /// <summary>
        /// Event-based form; FindAllByUuidCompleted receives the array through the typed event
        /// args.
        /// </summary>
        public void FindAllByUuidAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, bool instanceUuidSpecified, object userState) {
            if ((this.FindAllByUuidOperationCompleted == null)) {
                this.FindAllByUuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAllByUuidOperationCompleted);
            }
            this.InvokeAsync("FindAllByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified}, this.FindAllByUuidOperationCompleted, userState);
        }
        
        private void OnFindAllByUuidOperationCompleted(object arg) {
            if ((this.FindAllByUuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAllByUuidCompleted(this, new FindAllByUuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Multi-result form of FindByDnsName, with the same arguments and an array-valued
        /// returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] FindAllByDnsName(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch) {
            object[] results = this.Invoke("FindAllByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch});
            // A null slot passes through the array cast unchanged.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        public System.IAsyncResult BeginFindAllByDnsName(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAllByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch}, callback, asyncState);
        }
        
        public ManagedObjectReference[] EndFindAllByDnsName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        public void FindAllByDnsNameAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch) {
            this.FindAllByDnsNameAsync(_this, datacenter, dnsName, vmSearch, null);
        }
        
        /// <summary>
        /// Event-based form; the array reaches FindAllByDnsNameCompleted with the given userState.
        /// </summary>
        public void FindAllByDnsNameAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch, object userState) {
            if ((this.FindAllByDnsNameOperationCompleted == null)) {
                this.FindAllByDnsNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAllByDnsNameOperationCompleted);
            }
            this.InvokeAsync("FindAllByDnsName", new object[] {
                        _this,
                        datacenter,
                        dnsName,
                        vmSearch}, this.FindAllByDnsNameOperationCompleted, userState);
        }
        
        private void OnFindAllByDnsNameOperationCompleted(object arg) {
            if ((this.FindAllByDnsNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAllByDnsNameCompleted(this, new FindAllByDnsNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Multi-result form of FindByIp, with the same four arguments and an array-valued
        /// returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] FindAllByIp(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch) {
            object[] results = this.Invoke("FindAllByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch});
            // The array comes straight from the deserialized slot without copying or filtering.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        public System.IAsyncResult BeginFindAllByIp(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAllByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch}, callback, asyncState);
        }
        
        public ManagedObjectReference[] EndFindAllByIp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        public void FindAllByIpAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch) {
            this.FindAllByIpAsync(_this, datacenter, ip, vmSearch, null);
        }
        
        /// <summary>
        /// Event-based form; the outcome is reported through FindAllByIpCompleted.
        /// </summary>
        public void FindAllByIpAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch, object userState) {
            if ((this.FindAllByIpOperationCompleted == null)) {
                this.FindAllByIpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAllByIpOperationCompleted);
            }
            this.InvokeAsync("FindAllByIp", new object[] {
                        _this,
                        datacenter,
                        ip,
                        vmSearch}, this.FindAllByIpOperationCompleted, userState);
        }
        
        private void OnFindAllByIpOperationCompleted(object arg) {
            if ((this.FindAllByIpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAllByIpCompleted(this, new FindAllByIpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned DateTime is deserialized from the server's reply, not read from the local
        /// machine.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public System.DateTime CurrentTime(ManagedObjectReference _this) {
            // Only the target reference is sent; the request carries no other parameters.
            object[] results = this.Invoke("CurrentTime", new object[] {
                        _this});
            // DateTime is a value type, so unboxing a null slot would throw NullReferenceException
            // rather than return a default value.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Begin half for CurrentTime; the same request is sent and the handle is returned at once.
        /// </summary>
        public System.IAsyncResult BeginCurrentTime(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CurrentTime", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits on the handle, rethrows a failure, then unboxes the slot with the same null rule
        /// as CurrentTime.
        /// </summary>
        public System.DateTime EndCurrentTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void CurrentTimeAsync(ManagedObjectReference _this) {
            this.CurrentTimeAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based form that returns at once; completion runs through the delegate created
        /// below.
        /// </summary>
        public void CurrentTimeAsync(ManagedObjectReference _this, object userState) {
            // The first call binds the delegate to OnCurrentTimeOperationCompleted, and later
            // calls reuse it.
            if ((this.CurrentTimeOperationCompleted == null)) {
                this.CurrentTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCurrentTimeOperationCompleted);
            }
            // Sends the target reference and passes userState along, so it is handed back when the
            // completion delegate runs.
            this.InvokeAsync("CurrentTime", new object[] {
                        _this}, this.CurrentTimeOperationCompleted, userState);
        }
    }
}
