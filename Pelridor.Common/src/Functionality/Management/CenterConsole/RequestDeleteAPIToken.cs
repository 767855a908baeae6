/*
 * Packs an API key, token and brand id into a data contract for the deleteAPIToken path and names
 * FunctionDeleteAPIToken and ResponseDeleteAPIToken for the exchange. Its members use Order 0 to
 * 2. Only the relative ranking matters to the serializer, so starting at 0 rather than 1 has no
 * special effect.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestDeleteAPIToken : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/deleteAPIToken";

        [DataMember(IsRequired = true, Order = 0)]
        public String APIKey { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public String APIToken { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int BrandId { get; set; }

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }
        /// <summary>
        /// Returns Create, the same kind every request class in this group reports.
        /// </summary>
        protected override OperationType getOperationType()
        {
            return OperationType.Create;
        }
        protected override Type getRequestType()
        {
            return typeof(RequestDeleteAPIToken);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDeleteAPIToken;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseDeleteAPIToken);
        }
    }
}
