/*
 * Asks for the email of one account, identified only by AccountId, over RequestBasicAuth. The
 * overrides return the fixed route, OperationType.Create, its own type,
 * FunctionGetEmailByAccountId, and ResponseGetEmailByAccountId as the paired response.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetEmailByAccountId : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getEmailByAccountId";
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
            return typeof(RequestGetEmailByAccountId);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetEmailByAccountId;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetEmailByAccountId);
        }

        public RequestGetEmailByAccountId() 
        { 
        }

        /// <summary>
        /// AccountId is a required int; a zero value is still present and passes deserialization.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }
    }
}
