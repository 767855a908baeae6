/*
 * Defines a request with no payload of its own that asks for the cleanup manager's state. The
 * server answers with ResponseGetCleanupManagerProperties holding a CleanupManagerProperties
 * value. Only the overrides for route, FunctionType value, operation and types are declared.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetCleanupManagerProperties : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/GetCleanupManagerProperties";

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }
        /// <summary>
        /// Reports Create, the same operation type every centerConsole request here returns.
        /// </summary>
        protected override OperationType getOperationType()
        {
            return OperationType.Create;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetCleanupManagerProperties);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetCleanupManagerProperties;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetCleanupManagerProperties);
        }

    }
}
