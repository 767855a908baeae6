/*
 * Sends an API key and a brand id to getApiToken, reports FunctionGetApiToken as its function code
 * and expects ResponseGetApiToken as the reply type.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetApiToken : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getApiToken";

        [DataMember(IsRequired = true, Order = 0)]
        public String ApiKey { get; set; }

        /// <summary>
        /// An unset BrandId is written as 0, because an int is never absent and IsRequired checks
        /// only that the element is present.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int BrandId { get; set; }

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
            return typeof(RequestGetApiToken);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetApiToken;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetApiToken);
        }
    }
}
