/*
 * Sends a login, password and brand id to getApiKey and expects ResponseGetApiKey.
 * RequestGetApiToken in this group takes an ApiKey field as its input.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetApiKey : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getApiKey";

        /// <summary>
        /// Order 0 to 2 write Login, Password and BrandId in that sequence, after any base-class
        /// members.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public String Login { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public String Password { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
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
            return typeof(RequestGetApiKey);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetApiKey;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetApiKey);
        }
    }
}
