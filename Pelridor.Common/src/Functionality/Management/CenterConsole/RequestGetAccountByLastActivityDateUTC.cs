/*
 * Sends a reseller id and a product id to the GetAccountByLastActivityDateUTC path under
 * FunctionGetAccountByLastActivityDateUTC and reads the reply as ResponseGetAccount. The contract
 * holds only these two integer ids.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetAccountByLastActivityDateUTC : RequestBasicAuth
    {
        /// <summary>
        /// This path begins with a capital G, unlike most paths in this group, so callers that
        /// compare paths should use this constant rather than retype it.
        /// </summary>
        public const string RelativeUri = "centerConsole/GetAccountByLastActivityDateUTC";

        [DataMember(IsRequired = true, Order = 0)]
        public int ResellerId { get; set; }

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
            return typeof(RequestGetAccountByLastActivityDateUTC);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetAccountByLastActivityDateUTC;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetAccount);
        }
    
        [DataMemberAttribute(IsRequired = true, Order = 1)]
        public int ProductId { get; set; }
    }
}
