/*
 * Credential-free request with no data members of its own. It POSTs a JSON body of this bare
 * contract to centerConsole/getServerVersion and expects ResponseGetServerVersion, whose Value is
 * an int. Like the other requests shown, it reports OperationType.Create.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class RequestGetServerVersion : RequestBasicNoAuth
    {
        #region Public members
        public const string RelativeUri = @"centerConsole/getServerVersion";
        #endregion

        #region Protected members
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
            return typeof(RequestGetServerVersion);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetServerVersion;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetServerVersion);
        }
        #endregion
    }
}
