/*
 * Asks for the host names of one account, optionally including deleted hosts, over
 * RequestBasicAuth. The overrides return the constant route, OperationType.Create, its own type,
 * FunctionGetHostsName, and ResponseGetHostsName. The HostName contract is the element type that
 * RequestGetNewUsersLogs sends back in a list.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetHostsName : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getHostsName";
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
            return typeof(RequestGetHostsName);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetHostsName;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetHostsName);
        }

        public RequestGetHostsName() 
        { 

        }

        [DataMember(IsRequired = true, Order = 0)]
        public int AccountId { get; set; }

        /// <summary>
        /// WithDeletedHosts is a required bool. False is a real value on the wire, not an omission,
        /// so it must be present for deserialization to succeed.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public bool WithDeletedHosts { get; set; }
    }
}
