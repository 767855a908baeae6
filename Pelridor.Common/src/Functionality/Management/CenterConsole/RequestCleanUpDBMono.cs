/*
 * Defines the request that triggers the CleanUpDBMono function with one free-form Parameters
 * string, answered by ResponseCleanUpDBMono holding a CleanupStatus. The overrides tell the base
 * request its route, FunctionType value, operation and types.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCleanUpDBMono : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/CleanUpDBMono";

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
            return typeof(RequestCleanUpDBMono);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCleanUpDBMono;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCleanUpDBMono);
        }
    
        /// <summary>
        /// This class neither checks nor parses Parameters; whatever string is assigned goes into
        /// the payload.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public string Parameters { get; set; }
    }
}
