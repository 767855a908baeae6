/*
 * Requests accounts for a product, optionally including super users, and shares ResponseGetAccount
 * with the other account queries. Its path is the RelativeUri constant below, whose text differs
 * from the class name, so read the path from there rather than deriving it from the type.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetAccountByProductId : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getAccountByParentId";

        [DataMember(IsRequired = true, Order = 1)]
        public int ProductID { get; set; }

        /// <summary>
        /// A bool cannot be absent, so false is still written as an element and satisfies
        /// IsRequired.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public bool WithSuperUser { get; set; }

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
            return typeof(RequestGetAccountByProductId);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetAccountByProductId;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetAccount);
        }
    }
}
