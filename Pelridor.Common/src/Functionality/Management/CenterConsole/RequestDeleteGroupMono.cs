/*
 * Defines the center-console request that deletes one group, identified by GroupId. The overrides
 * supply the route, FunctionType value, Create operation and request and response types to the
 * base request. The answer, ResponseDeleteGroupMono, is a single bool.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestDeleteGroupMono : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/deleteGroupMono";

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
            return typeof(RequestDeleteGroupMono);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDeleteGroupMono;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseDeleteGroupMono);
        }

        /// <summary>
        /// This is the only payload field; as an int it holds 0 when never assigned, and that is
        /// the value serialized.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public int GroupId { get; set; }
    }
}
