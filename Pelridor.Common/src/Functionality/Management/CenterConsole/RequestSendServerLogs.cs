/*
 * Defines the request that asks the server to send its logs, carrying an error description and an
 * email address. ResponseSendServerLogs answers with a bool. Its overrides give the base request
 * the route, FunctionType value, Create operation and request and response types.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestSendServerLogs : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/sendServerLogs";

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
            return typeof (RequestSendServerLogs);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionSendServerLogs;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseSendServerLogs);
        }
        
        /// <summary>
        /// Both strings are free text, and this class does not check the address format.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string ErrorDescription { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string Email { get; set; }
    }
}
