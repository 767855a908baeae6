// Stand-in for the outside library Autodocs.ServiceModel.Web (not served): only the members
// that Pelridor.Client.RepositoryRestAPI calls. The endpoint behaviour that would add the
// documentation pages to the SDK endpoint; the only caller (RepositoryRestAPIService's
// initializeSDKEndpoint) is itself never called, so the behaviour leaves the endpoint as it is.
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Autodocs.ServiceModel.Web
{
    public class AutodocsBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
