// Stand-in for the outside library Autodocs.ServiceModel.Web (not served): only the members
// that Pelridor.Client.RepositoryRestAPI calls. Documents one operation of a service contract.
using System;

namespace Autodocs.ServiceModel.Web
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebOperationDocAttribute : Attribute
    {
        public string Description { get; set; }
    }
}
