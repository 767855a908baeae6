// Stand-in for the outside library Autodocs.ServiceModel.Web (not served): only the members
// that Pelridor.Client.RepositoryRestAPI calls. Documents a service contract.
using System;

namespace Autodocs.ServiceModel.Web
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class WebServiceDocAttribute : Attribute
    {
        public string Title { get; set; }

        public string Description { get; set; }

        public string SupportLink { get; set; }
    }
}
