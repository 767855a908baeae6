/*
 * Defines the request that asks for a group's used hosts, keyed by GroupId. The reply,
 * ResponseGetUsedHostsMono, carries a UsedHostsMono with separate standard and advanced counts.
 * The overrides report the route, FunctionType value, Create operation and request and response
 * types to the base request.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetUsedHostsMono : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getUsedHostsMono";

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Create;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetUsedHostsMono);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetUsedHostsMono;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetUsedHostsMono);
        }

        /// <summary>
        /// GroupId is the only payload field, at Order 0.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public int GroupId { get; set; }
    }
}
