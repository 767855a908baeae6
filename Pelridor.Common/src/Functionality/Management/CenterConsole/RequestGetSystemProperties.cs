/*
 * Asks for the system properties. The request carries no members of its own beyond
 * RequestBasicAuth. Its overrides return the fixed route, OperationType.Create, its own type,
 * FunctionGetSystemProperties, and ResponseGetSystemProperties as the paired response.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetSystemProperties : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getSystemProperties";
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
            return typeof(RequestGetSystemProperties);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetSystemProperties;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetSystemProperties);
        }

        /// <summary>
        /// The explicit base() call is equivalent to the implicit one; with no added members, the
        /// body is just the base contract.
        /// </summary>
        public RequestGetSystemProperties() : base()
        {
        }
    }
}
