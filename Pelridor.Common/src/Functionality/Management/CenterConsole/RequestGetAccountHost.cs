/*
 * Defines the request for the centerConsole/getAccountHost route and carries no members of its
 * own. Its overrides report the route, a Create operation type, the FunctionAccountHost function
 * type and ResponseGetAccountHost as the reply type.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Security;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetAccountHost : RequestBasicAuth
    {
        /// <summary>
        /// Public constant that getRelativeUri returns, so the route can also be read without an
        /// instance.
        /// </summary>
        public const string RelativeUri = @"centerConsole/getAccountHost";

        #region Service Implementation

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override Functionality.OperationType getOperationType()
        {
            return Functionality.OperationType.Create;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetAccountHost);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionAccountHost;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetAccountHost);
        }

        #endregion
    }
}
