/*
 * Exposes a set of SOAP operations of the urn:vim25 service as client methods, each offered in
 * three calling styles that all run through the protocol base class. The blocking form packs its
 * arguments into an object array in parameter order, calls Invoke with the operation name, and
 * casts the first returned element. The Begin/End pair does the same work through BeginInvoke and
 * EndInvoke. The Async overloads call InvokeAsync with a completion callback that is created once
 * per operation and kept in a field; that callback then raises the operation's Completed event.
 * Every operation-name string must match the name of the method carrying the SoapDocumentMethod
 * attribute, because the base class uses that name to find the serialization metadata.
 */
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ComponentModel;
using Vim25Api;

namespace Vim25Api {
public partial class VimService : Microsoft.Web.Services3.WebServicesClientProtocol {
    
    /// <summary>
    /// Runs when an InvokeAsync call for CurrentTime finishes. arg is the InvokeCompletedEventArgs
    /// built by the base class, and this handler copies its results, error, cancel flag and user
    /// state into the typed event arguments.
    /// </summary>
    private void OnCurrentTimeOperationCompleted(object arg) {
        // With no handler attached to CurrentTimeCompleted, the outcome is not passed on, and that
        // includes any exception held in Error.
        if ((this.CurrentTimeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.CurrentTimeCompleted(this, new CurrentTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// SoapDocumentMethod makes the request a document/literal wrapped message. The parameters
    /// become child elements of one wrapper element in the urn:vim25 namespace, and the first
    /// argument is sent as the SOAPAction HTTP header value.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ServiceContent RetrieveServiceContent(ManagedObjectReference _this) {
        // Invoke finds this operation's metadata by the string name and serializes the array items
        // by position against the method's parameters. It blocks until the reply arrives, and a
        // SOAP fault in the reply surfaces as an exception thrown from this call.
        object[] results = this.Invoke("RetrieveServiceContent", new object[] {
                    _this});
        // The base class returns the return value first, followed by any out or ref values. Here
        // the returnval element has been deserialized, so index 0 is cast to ServiceContent.
        return ((ServiceContent)(results[0]));
    }
    
    /// <summary>
    /// Starts the same request without blocking. callback runs once the reply is in, and asyncState
    /// comes back through the IAsyncResult's AsyncState so the caller can tell its calls apart.
    /// </summary>
    public System.IAsyncResult BeginRetrieveServiceContent(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("RetrieveServiceContent", new object[] {
                    _this}, callback, asyncState);
    }
    
    /// <summary>
    /// Expects the IAsyncResult returned by BeginRetrieveServiceContent. It waits if the call is
    /// still running, rethrows any fault from the call, and then casts the first result as the
    /// blocking form does.
    /// </summary>
    public ServiceContent EndRetrieveServiceContent(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ServiceContent)(results[0]));
    }
    
    public void RetrieveServiceContentAsync(ManagedObjectReference _this) {
        // Passes a null user state, which lets several of these calls be pending at the same time
        // without a separate token for each.
        this.RetrieveServiceContentAsync(_this, null);
    }
    
    /// <summary>
    /// This is the event-based form. The reply is reported through RetrieveServiceContentCompleted
    /// rather than returned, on the synchronization context that was current when this method was
    /// called.
    /// </summary>
    public void RetrieveServiceContentAsync(ManagedObjectReference _this, object userState) {
        // The callback delegate is created on first use and stored in the field, so every later
        // call reuses the same instance that points at OnRetrieveServiceContentOperationCompleted.
        if ((this.RetrieveServiceContentOperationCompleted == null)) {
            this.RetrieveServiceContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveServiceContentOperationCompleted);
        }
        // The base class tracks pending calls by userState. A non-null value must therefore differ
        // from those of calls still in progress, and the same value is what CancelAsync takes to
        // cancel this call.
        this.InvokeAsync("RetrieveServiceContent", new object[] {
                    _this}, this.RetrieveServiceContentOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the base-class completion record for RetrieveServiceContentCompleted subscribers. When
    /// the call succeeded, the ServiceContent is the first element of the Results array handed on.
    /// </summary>
    private void OnRetrieveServiceContentOperationCompleted(object arg) {
        if ((this.RetrieveServiceContentCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.RetrieveServiceContentCompleted(this, new RetrieveServiceContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Array parameters here carry XmlElement, so each goes on the wire as a flat run of repeated
    /// elements with no wrapper. For example, two machines in vm become two sibling vm elements,
    /// and a null array writes none.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public Event[] ValidateMigration(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vm")] ManagedObjectReference[] vm, VirtualMachinePowerState state, [System.Xml.Serialization.XmlIgnoreAttribute()] bool stateSpecified, [System.Xml.Serialization.XmlElementAttribute("testType")] string[] testType, ManagedObjectReference pool, ManagedObjectReference host) {
        // The seven values follow the order the method declares them, stateSpecified included.
        // stateSpecified carries XmlIgnore, so it is not written as an element; following the
        // XmlSerializer Specified-suffix convention, false leaves state out of the request and
        // true writes it.
        object[] results = this.Invoke("ValidateMigration", new object[] {
                    _this,
                    vm,
                    state,
                    stateSpecified,
                    testType,
                    pool,
                    host});
        // Each returnval element in the reply becomes one entry of the Event array taken from
        // index 0.
        return ((Event[])(results[0]));
    }
    
    /// <summary>
    /// This signature has no serializer attributes of its own. The request is still shaped by the
    /// attributes on the blocking ValidateMigration, whose metadata BeginInvoke selects through the
    /// name string.
    /// </summary>
    public System.IAsyncResult BeginValidateMigration(ManagedObjectReference _this, ManagedObjectReference[] vm, VirtualMachinePowerState state, bool stateSpecified, string[] testType, ManagedObjectReference pool, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ValidateMigration", new object[] {
                    _this,
                    vm,
                    state,
                    stateSpecified,
                    testType,
                    pool,
                    host}, callback, asyncState);
    }
    
    /// <summary>
    /// Blocks until the call started by BeginValidateMigration ends, then returns its Event array
    /// or throws the fault that call received.
    /// </summary>
    public Event[] EndValidateMigration(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((Event[])(results[0]));
    }
    
    public void ValidateMigrationAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, VirtualMachinePowerState state, bool stateSpecified, string[] testType, ManagedObjectReference pool, ManagedObjectReference host) {
        // Forwards a null user state. As in the blocking form, stateSpecified must be true for
        // state to reach the service.
        this.ValidateMigrationAsync(_this, vm, state, stateSpecified, testType, pool, host, null);
    }
    
    /// <summary>
    /// Completion is reported through ValidateMigrationCompleted. The argument list mirrors the
    /// blocking method so that InvokeAsync can map it by position.
    /// </summary>
    public void ValidateMigrationAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, VirtualMachinePowerState state, bool stateSpecified, string[] testType, ManagedObjectReference pool, ManagedObjectReference host, object userState) {
        if ((this.ValidateMigrationOperationCompleted == null)) {
            this.ValidateMigrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateMigrationOperationCompleted);
        }
        // Uses the cached ValidateMigrationOperationCompleted delegate. The array order must stay
        // in step with the blocking method's parameter list, or values land in the wrong elements.
        this.InvokeAsync("ValidateMigration", new object[] {
                    _this,
                    vm,
                    state,
                    stateSpecified,
                    testType,
                    pool,
                    host}, this.ValidateMigrationOperationCompleted, userState);
    }
    
    /// <summary>
    /// Builds ValidateMigrationCompletedEventArgs from the raw record. If no subscriber is attached
    /// when the reply arrives, nothing further happens with it.
    /// </summary>
    private void OnValidateMigrationOperationCompleted(object arg) {
        if ((this.ValidateMigrationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ValidateMigrationCompleted(this, new ValidateMigrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// vm is a single reference, while host and compatibility are lists sent as repeated host and
    /// compatibility elements. For example, three hosts produce three host elements inside the
    /// wrapper.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public HostVMotionCompatibility[] QueryVMotionCompatibility(ManagedObjectReference _this, ManagedObjectReference vm, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host, [System.Xml.Serialization.XmlElementAttribute("compatibility")] string[] compatibility) {
        // Four values in declaration order: the target object first, then vm, the host list and
        // the compatibility list.
        object[] results = this.Invoke("QueryVMotionCompatibility", new object[] {
                    _this,
                    vm,
                    host,
                    compatibility});
        // Each returnval element in the reply maps to one HostVMotionCompatibility entry in the
        // returned array.
        return ((HostVMotionCompatibility[])(results[0]));
    }
    
    /// <summary>
    /// Same request started asynchronously; the matching EndQueryVMotionCompatibility call collects
    /// the array or the fault.
    /// </summary>
    public System.IAsyncResult BeginQueryVMotionCompatibility(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] host, string[] compatibility, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("QueryVMotionCompatibility", new object[] {
                    _this,
                    vm,
                    host,
                    compatibility}, callback, asyncState);
    }
    
    public HostVMotionCompatibility[] EndQueryVMotionCompatibility(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((HostVMotionCompatibility[])(results[0]));
    }
    
    public void QueryVMotionCompatibilityAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] host, string[] compatibility) {
        this.QueryVMotionCompatibilityAsync(_this, vm, host, compatibility, null);
    }
    
    /// <summary>
    /// The event-based variant reports through QueryVMotionCompatibilityCompleted. The delegate
    /// field is filled on the first call only.
    /// </summary>
    public void QueryVMotionCompatibilityAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] host, string[] compatibility, object userState) {
        if ((this.QueryVMotionCompatibilityOperationCompleted == null)) {
            this.QueryVMotionCompatibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVMotionCompatibilityOperationCompleted);
        }
        this.InvokeAsync("QueryVMotionCompatibility", new object[] {
                    _this,
                    vm,
                    host,
                    compatibility}, this.QueryVMotionCompatibilityOperationCompleted, userState);
    }
    
    /// <summary>
    /// Passes the raw Results on; when the call succeeded, the HostVMotionCompatibility array sits
    /// at index 0.
    /// </summary>
    private void OnQueryVMotionCompatibilityOperationCompleted(object arg) {
        if ((this.QueryVMotionCompatibilityCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.QueryVMotionCompatibilityCompleted(this, new QueryVMotionCompatibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes only the target reference, so the wrapper element in the request carries just that one
    /// child.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ProductComponentInfo[] RetrieveProductComponents(ManagedObjectReference _this) {
        object[] results = this.Invoke("RetrieveProductComponents", new object[] {
                    _this});
        // The repeated returnval elements become the ProductComponentInfo array.
        return ((ProductComponentInfo[])(results[0]));
    }
    
    public System.IAsyncResult BeginRetrieveProductComponents(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("RetrieveProductComponents", new object[] {
                    _this}, callback, asyncState);
    }
    
    public ProductComponentInfo[] EndRetrieveProductComponents(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ProductComponentInfo[])(results[0]));
    }
    
    public void RetrieveProductComponentsAsync(ManagedObjectReference _this) {
        this.RetrieveProductComponentsAsync(_this, null);
    }
    
    /// <summary>
    /// Lazily sets RetrieveProductComponentsOperationCompleted, then queues the call; the outcome
    /// arrives through RetrieveProductComponentsCompleted.
    /// </summary>
    public void RetrieveProductComponentsAsync(ManagedObjectReference _this, object userState) {
        if ((this.RetrieveProductComponentsOperationCompleted == null)) {
            this.RetrieveProductComponentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveProductComponentsOperationCompleted);
        }
        this.InvokeAsync("RetrieveProductComponents", new object[] {
                    _this}, this.RetrieveProductComponentsOperationCompleted, userState);
    }
    
    private void OnRetrieveProductComponentsOperationCompleted(object arg) {
        if ((this.RetrieveProductComponentsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.RetrieveProductComponentsCompleted(this, new RetrieveProductComponentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// serviceName is sent as one text element, while location is a list written as repeated
    /// location elements; a null location list writes none.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ServiceManagerServiceInfo[] QueryServiceList(ManagedObjectReference _this, string serviceName, [System.Xml.Serialization.XmlElementAttribute("location")] string[] location) {
        object[] results = this.Invoke("QueryServiceList", new object[] {
                    _this,
                    serviceName,
                    location});
        // The reply's returnval elements make up the ServiceManagerServiceInfo array at index 0.
        return ((ServiceManagerServiceInfo[])(results[0]));
    }
    
    public System.IAsyncResult BeginQueryServiceList(ManagedObjectReference _this, string serviceName, string[] location, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("QueryServiceList", new object[] {
                    _this,
                    serviceName,
                    location}, callback, asyncState);
    }
    
    public ServiceManagerServiceInfo[] EndQueryServiceList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ServiceManagerServiceInfo[])(results[0]));
    }
    
    public void QueryServiceListAsync(ManagedObjectReference _this, string serviceName, string[] location) {
        this.QueryServiceListAsync(_this, serviceName, location, null);
    }
    
    /// <summary>
    /// Event-based form; a non-null userState must not collide with another pending call's state.
    /// </summary>
    public void QueryServiceListAsync(ManagedObjectReference _this, string serviceName, string[] location, object userState) {
        if ((this.QueryServiceListOperationCompleted == null)) {
            this.QueryServiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryServiceListOperationCompleted);
        }
        this.InvokeAsync("QueryServiceList", new object[] {
                    _this,
                    serviceName,
                    location}, this.QueryServiceListOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the outcome in QueryServiceListCompletedEventArgs for QueryServiceListCompleted
    /// subscribers.
    /// </summary>
    private void OnQueryServiceListOperationCompleted(object arg) {
        if ((this.QueryServiceListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.QueryServiceListCompleted(this, new QueryServiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Unlike the methods above, this operation has no return attribute because the reply carries
    /// no value.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void UpdateServiceMessage(ManagedObjectReference _this, string message) {
        // The array Invoke returns is ignored, since no value comes back. A fault is still thrown
        // from this call, so the method either completes or throws.
        this.Invoke("UpdateServiceMessage", new object[] {
                    _this,
                    message});
    }
    
    public System.IAsyncResult BeginUpdateServiceMessage(ManagedObjectReference _this, string message, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("UpdateServiceMessage", new object[] {
                    _this,
                    message}, callback, asyncState);
    }
    
    /// <summary>
    /// Even with no result, calling EndInvoke finishes the exchange and is where a fault from the
    /// call is rethrown.
    /// </summary>
    public void EndUpdateServiceMessage(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void UpdateServiceMessageAsync(ManagedObjectReference _this, string message) {
        this.UpdateServiceMessageAsync(_this, message, null);
    }
    
    /// <summary>
    /// Reports through UpdateServiceMessageCompleted; the cached delegate is set up on the first
    /// call.
    /// </summary>
    public void UpdateServiceMessageAsync(ManagedObjectReference _this, string message, object userState) {
        if ((this.UpdateServiceMessageOperationCompleted == null)) {
            this.UpdateServiceMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceMessageOperationCompleted);
        }
        this.InvokeAsync("UpdateServiceMessage", new object[] {
                    _this,
                    message}, this.UpdateServiceMessageOperationCompleted, userState);
    }
    
    /// <summary>
    /// With no result to carry, the handler raises a plain AsyncCompletedEventArgs holding only the
    /// error, the cancel flag and the user state.
    /// </summary>
    private void OnUpdateServiceMessageOperationCompleted(object arg) {
        if ((this.UpdateServiceMessageCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateServiceMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Besides the target reference, only locale is written into the request body.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public UserSession LoginByToken(ManagedObjectReference _this, string locale) {
        object[] results = this.Invoke("LoginByToken", new object[] {
                    _this,
                    locale});
        // The reply's returnval element becomes a UserSession, read from index 0.
        return ((UserSession)(results[0]));
    }
    
    public System.IAsyncResult BeginLoginByToken(ManagedObjectReference _this, string locale, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("LoginByToken", new object[] {
                    _this,
                    locale}, callback, asyncState);
    }
    
    public UserSession EndLoginByToken(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserSession)(results[0]));
    }
    
    public void LoginByTokenAsync(ManagedObjectReference _this, string locale) {
        this.LoginByTokenAsync(_this, locale, null);
    }
    
    /// <summary>
    /// Event-based form; the UserSession is delivered through LoginByTokenCompleted.
    /// </summary>
    public void LoginByTokenAsync(ManagedObjectReference _this, string locale, object userState) {
        if ((this.LoginByTokenOperationCompleted == null)) {
            this.LoginByTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginByTokenOperationCompleted);
        }
        this.InvokeAsync("LoginByToken", new object[] {
                    _this,
                    locale}, this.LoginByTokenOperationCompleted, userState);
    }
    
    private void OnLoginByTokenOperationCompleted(object arg) {
        if ((this.LoginByTokenCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.LoginByTokenCompleted(this, new LoginByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public UserSession Login(ManagedObjectReference _this, string userName, string password, string locale) {
        object[] results = this.Invoke("Login", new object[] {
                    _this,
                    userName,
                    password,
                    locale});
        // On success the reply's returnval becomes the UserSession; rejected credentials come back
        // as a fault, which is thrown here instead.
        return ((UserSession)(results[0]));
    }
    
    public System.IAsyncResult BeginLogin(ManagedObjectReference _this, string userName, string password, string locale, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("Login", new object[] {
                    _this,
                    userName,
                    password,
                    locale}, callback, asyncState);
    }
    
    /// <summary>
    /// Finishes a BeginLogin call, returning the UserSession or rethrowing the call's fault.
    /// </summary>
    public UserSession EndLogin(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserSession)(results[0]));
    }
    
    public void LoginAsync(ManagedObjectReference _this, string userName, string password, string locale) {
        this.LoginAsync(_this, userName, password, locale, null);
    }
    
    /// <summary>
    /// Reports through LoginCompleted; the arguments go into the array in the same order as the
    /// blocking Login.
    /// </summary>
    public void LoginAsync(ManagedObjectReference _this, string userName, string password, string locale, object userState) {
        if ((this.LoginOperationCompleted == null)) {
            this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
        }
        this.InvokeAsync("Login", new object[] {
                    _this,
                    userName,
                    password,
                    locale}, this.LoginOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the raw record in LoginCompletedEventArgs; a fault appears in Error instead of being
    /// thrown.
    /// </summary>
    private void OnLoginOperationCompleted(object arg) {
        if ((this.LoginCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.LoginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// base64Token is sent as a string exactly as given, with no encoding step here; producing the
    /// base64 text is up to the caller.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public UserSession LoginBySSPI(ManagedObjectReference _this, string base64Token, string locale) {
        object[] results = this.Invoke("LoginBySSPI", new object[] {
                    _this,
                    base64Token,
                    locale});
        // The returned UserSession is read from index 0, as with the other login forms.
        return ((UserSession)(results[0]));
    }
    
    public System.IAsyncResult BeginLoginBySSPI(ManagedObjectReference _this, string base64Token, string locale, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("LoginBySSPI", new object[] {
                    _this,
                    base64Token,
                    locale}, callback, asyncState);
    }
    
    public UserSession EndLoginBySSPI(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserSession)(results[0]));
    }
    
    public void LoginBySSPIAsync(ManagedObjectReference _this, string base64Token, string locale) {
        this.LoginBySSPIAsync(_this, base64Token, locale, null);
    }
    
    /// <summary>
    /// Event-based form for LoginBySSPI, reporting through LoginBySSPICompleted.
    /// </summary>
    public void LoginBySSPIAsync(ManagedObjectReference _this, string base64Token, string locale, object userState) {
        if ((this.LoginBySSPIOperationCompleted == null)) {
            this.LoginBySSPIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginBySSPIOperationCompleted);
        }
        this.InvokeAsync("LoginBySSPI", new object[] {
                    _this,
                    base64Token,
                    locale}, this.LoginBySSPIOperationCompleted, userState);
    }
    
    private void OnLoginBySSPIOperationCompleted(object arg) {
        if ((this.LoginBySSPICompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.LoginBySSPICompleted(this, new LoginBySSPICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// A void operation, so there is no return attribute, and the request body holds only the
    /// target reference.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void Logout(ManagedObjectReference _this) {
        // The reply has no value to read, so the result array is discarded; any fault is still
        // thrown.
        this.Invoke("Logout", new object[] {
                    _this});
    }
    
    public System.IAsyncResult BeginLogout(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("Logout", new object[] {
                    _this}, callback, asyncState);
    }
    
    /// <summary>
    /// Completes a BeginLogout call; this is where a fault from that call is rethrown.
    /// </summary>
    public void EndLogout(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void LogoutAsync(ManagedObjectReference _this) {
        this.LogoutAsync(_this, null);
    }
    
    public void LogoutAsync(ManagedObjectReference _this, object userState) {
        if ((this.LogoutOperationCompleted == null)) {
            this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
        }
        this.InvokeAsync("Logout", new object[] {
                    _this}, this.LogoutOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises LogoutCompleted with plain AsyncCompletedEventArgs, since there is no result to pass.
    /// </summary>
    private void OnLogoutOperationCompleted(object arg) {
        if ((this.LogoutCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// userName is sent as a single text element after the target reference.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public SessionManagerLocalTicket AcquireLocalTicket(ManagedObjectReference _this, string userName) {
        object[] results = this.Invoke("AcquireLocalTicket", new object[] {
                    _this,
                    userName});
        // The returnval element is deserialized into a SessionManagerLocalTicket.
        return ((SessionManagerLocalTicket)(results[0]));
    }
    
    public System.IAsyncResult BeginAcquireLocalTicket(ManagedObjectReference _this, string userName, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("AcquireLocalTicket", new object[] {
                    _this,
                    userName}, callback, asyncState);
    }
    
    public SessionManagerLocalTicket EndAcquireLocalTicket(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((SessionManagerLocalTicket)(results[0]));
    }
    
    public void AcquireLocalTicketAsync(ManagedObjectReference _this, string userName) {
        this.AcquireLocalTicketAsync(_this, userName, null);
    }
    
    /// <summary>
    /// Reports through AcquireLocalTicketCompleted, creating the cached delegate on first use.
    /// </summary>
    public void AcquireLocalTicketAsync(ManagedObjectReference _this, string userName, object userState) {
        if ((this.AcquireLocalTicketOperationCompleted == null)) {
            this.AcquireLocalTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireLocalTicketOperationCompleted);
        }
        this.InvokeAsync("AcquireLocalTicket", new object[] {
                    _this,
                    userName}, this.AcquireLocalTicketOperationCompleted, userState);
    }
    
    private void OnAcquireLocalTicketOperationCompleted(object arg) {
        if ((this.AcquireLocalTicketCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.AcquireLocalTicketCompleted(this, new AcquireLocalTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// spec is serialized as one element whose content follows the XmlSerializer mapping of
    /// SessionManagerServiceRequestSpec.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public SessionManagerGenericServiceTicket AcquireGenericServiceTicket(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec) {
        object[] results = this.Invoke("AcquireGenericServiceTicket", new object[] {
                    _this,
                    spec});
        // The reply becomes a SessionManagerGenericServiceTicket, read from index 0.
        return ((SessionManagerGenericServiceTicket)(results[0]));
    }
    
    public System.IAsyncResult BeginAcquireGenericServiceTicket(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("AcquireGenericServiceTicket", new object[] {
                    _this,
                    spec}, callback, asyncState);
    }
    
    public SessionManagerGenericServiceTicket EndAcquireGenericServiceTicket(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((SessionManagerGenericServiceTicket)(results[0]));
    }
    
    public void AcquireGenericServiceTicketAsync(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec) {
        this.AcquireGenericServiceTicketAsync(_this, spec, null);
    }
    
    /// <summary>
    /// Event-based form; the ticket arrives through AcquireGenericServiceTicketCompleted.
    /// </summary>
    public void AcquireGenericServiceTicketAsync(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec, object userState) {
        if ((this.AcquireGenericServiceTicketOperationCompleted == null)) {
            this.AcquireGenericServiceTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireGenericServiceTicketOperationCompleted);
        }
        this.InvokeAsync("AcquireGenericServiceTicket", new object[] {
                    _this,
                    spec}, this.AcquireGenericServiceTicketOperationCompleted, userState);
    }
    
    private void OnAcquireGenericServiceTicketOperationCompleted(object arg) {
        if ((this.AcquireGenericServiceTicketCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.AcquireGenericServiceTicketCompleted(this, new AcquireGenericServiceTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The sessionId array is written as repeated sessionId elements; a null or empty array writes
    /// none of them, and the request then holds only the target reference.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void TerminateSession(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("sessionId")] string[] sessionId) {
        // No value comes back, so the result array is discarded; a fault from the service is
        // thrown from this call.
        this.Invoke("TerminateSession", new object[] {
                    _this,
                    sessionId});
    }
    
    public System.IAsyncResult BeginTerminateSession(ManagedObjectReference _this, string[] sessionId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("TerminateSession", new object[] {
                    _this,
                    sessionId}, callback, asyncState);
    }
    
    /// <summary>
    /// Required to finish a BeginTerminateSession call, and it surfaces any fault from that call.
    /// </summary>
    public void EndTerminateSession(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void TerminateSessionAsync(ManagedObjectReference _this, string[] sessionId) {
        this.TerminateSessionAsync(_this, sessionId, null);
    }
    
    /// <summary>
    /// Lazily creates TerminateSessionOperationCompleted, then queues the call under the given
    /// userState.
    /// </summary>
    public void TerminateSessionAsync(ManagedObjectReference _this, string[] sessionId, object userState) {
        if ((this.TerminateSessionOperationCompleted == null)) {
            this.TerminateSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTerminateSessionOperationCompleted);
        }
        this.InvokeAsync("TerminateSession", new object[] {
                    _this,
                    sessionId}, this.TerminateSessionOperationCompleted, userState);
    }
    
    /// <summary>
    /// Last handler in this class part. Like the other void operations, it raises a plain
    /// AsyncCompletedEventArgs without results, and only when TerminateSessionCompleted has a
    /// subscriber.
    /// </summary>
    private void OnTerminateSessionOperationCompleted(object arg) {
        if ((this.TerminateSessionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.TerminateSessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}

}
