/*
 * Defines a request that derives straight from Request and carries only the inherited RequestUID
 * and SessionUID. Request posts it as JSON to the general/getAccountExpirationDateUTC route joined
 * to the base URI. The reply is read as ResponseGetAccountExpirationDateUTC.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestGetAccountExpirationDateUTC : Request
    {
        public const string RelativeUri = "general/getAccountExpirationDateUTC";

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            // Get here, unlike the Create used by the center-console requests.
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetAccountExpirationDateUTC);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetAccountExpirationDateUTC;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetAccountExpirationDateUTC);
        }
    }
}
