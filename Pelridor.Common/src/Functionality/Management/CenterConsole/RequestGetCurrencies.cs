/*
 * Carries no fields of its own. The request consists of whatever RequestBasicAuth contributes,
 * sent to the getCurriencies path with FunctionGetCurrencies and read back as
 * ResponseGetCurrencies.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetCurrencies : RequestBasicAuth
    {
        /// <summary>
        /// Refer to this constant rather than retyping the path, because its spelling differs from
        /// the class name.
        /// </summary>
        public const string RelativeUri = "centerConsole/getCurriencies";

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
            return typeof(RequestGetCurrencies);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetCurrencies;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetCurrencies);
        }
    }
}
