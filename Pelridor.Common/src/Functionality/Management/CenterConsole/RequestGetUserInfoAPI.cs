/*
 * Sends an API key, token, account id and brand id to getUserInfoAPI and expects
 * ResponseGetUserInfoAPI. It follows the RequestGetLanguages layout, with AccountId inserted at
 * Order 3 and BrandId moved to 4.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetUserInfoAPI : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getUserInfoAPI";

        [DataMember(IsRequired = true, Order = 1)]
        public String ApiKey { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public String ApiToken { get; set; }

        /// <summary>
        /// The data contract serializer reads elements in Order sequence, so inserting a member
        /// between existing positions changes the layout, and sender and receiver must share this
        /// class definition.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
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
            return typeof(RequestGetUserInfoAPI);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetUserInfoAPI;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetUserInfoAPI);
        }
    }
}
