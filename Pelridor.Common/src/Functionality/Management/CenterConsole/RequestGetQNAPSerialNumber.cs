/*
 * Describes the basic-auth request that reads a serial number from the center console. Each
 * override returns a fixed value: the relative URI, the operation kind, the function code, and the
 * request and response types. The response type is what pairs this request with
 * ResponseGetQNAPSerialNumber.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetQNAPSerialNumber : RequestBasicAuth
    {
        #region Public members
        /// <summary>
        /// Kept as a public constant so the path can be used without an instance; getRelativeUri
        /// returns it unchanged.
        /// </summary>
        public const string RelativeUri = @"centerConsole/getQNAPSerialNumber";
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
            return typeof(RequestGetQNAPSerialNumber);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetQNAPSerialNumber;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetQNAPSerialNumber);
        }
        #endregion
    }
}
