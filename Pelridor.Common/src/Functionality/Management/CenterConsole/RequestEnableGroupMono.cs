/*
 * Defines the request that enables a group by ResellerId and ParentId, with the same fields and
 * orders as RequestDisableGroupMono. The overrides report the route, FunctionType value, Create
 * operation and request and response types to the base request. ResponseEnableGroupMono returns a
 * bool.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestEnableGroupMono : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/enableGroupMono";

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
            return typeof(RequestEnableGroupMono);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionEnableGroupMono;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseEnableGroupMono);
        }

        /// <summary>
        /// Neither id is nullable, so an unassigned id is sent as 0.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public int ParentId { get; set; }
    }
}
