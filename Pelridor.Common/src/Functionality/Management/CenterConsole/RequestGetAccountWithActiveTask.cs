/*
 * Queries the GetAccountWithActiveTask path with a reseller id and a product id and reads the
 * results as ResponseGetAccount. Order values 1 and 2 put ResellerId before ProductId on the wire,
 * even though ProductId is declared last in the source.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetAccountWithActiveTask : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/GetAccountWithActiveTask";

        [DataMember(IsRequired = true, Order = 1)]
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
            return typeof(RequestGetAccountWithActiveTask);
        }
        /// <summary>
        /// Pairs this class with FunctionGetAccountWithActiveTask. Each request class in this group
        /// returns its own distinct code.
        /// </summary>
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetAccountWithActiveTask;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetAccount);
        }
    
        [DataMemberAttribute(IsRequired = true, Order = 2)]
        public int ProductId { get; set; }
    }
}
