/*
 * Authenticated request with no fields of its own. The body holds only the base credentials and
 * the optional IsAccountModeTurnedOn flag, POSTed to centerConsole/getClientHeartBeat. The reply
 * is read as ResponseGetClientHeartBeat.
 */
using System;
using Pelridor.Common.Diagnostics;
using System.Runtime.Serialization;
using Pelridor.Common.Functionality;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContractAttribute()]
    public class RequestGetClientHeartBeat : RequestBasicAuth
    {
        #region Public members
        public const string RelativeUri = @"centerConsole/getClientHeartBeat";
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
            return typeof(RequestGetClientHeartBeat);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetClientHeartBeat;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetClientHeartBeat);
        }
        #endregion
    }
}
