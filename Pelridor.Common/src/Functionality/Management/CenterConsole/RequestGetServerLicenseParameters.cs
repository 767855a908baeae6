/*
 * Defines a request with no payload that asks for the server's license parameters. The reply is
 * ResponseGetServerLicenseParameters, wrapping a ServerLicenseParametersQNAP with licence counts,
 * validity and support dates and an expiry flag. The overrides hand the route, FunctionType value,
 * Create operation and types to the base request.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetServerLicenseParameters : RequestBasicAuth
    {
        /// <summary>
        /// Route string; it must match the server's route exactly.
        /// </summary>
        public const string RelativeUri = "centerConsole/getServerLicenseParameters";
        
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
            return typeof(RequestGetServerLicenseParameters);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetServerLicenseParameters;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetServerLicenseParameters);
        }
    }
}
