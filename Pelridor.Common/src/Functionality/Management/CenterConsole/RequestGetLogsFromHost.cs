/*
 * Passes a host id to getLogsFromHost under FunctionGetLogsFromHost and expects
 * ResponseGetLogsFromHost. RequestGetAmountOfUploaded uses the same single-HostId shape.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetLogsFromHost : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getLogsFromHost";

        /// <summary>
        /// Required: an absent element fails deserialization, while 0 or a negative id passes
        /// unchecked.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int HostId { get; set; }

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
            return typeof(RequestGetLogsFromHost);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetLogsFromHost;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetLogsFromHost);
        }
    }
}
