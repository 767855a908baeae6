/*
 * Sends an account name, a reseller id and a product id to searchAccount and reads the results as
 * ResponseGetAccount, like the other account lookups in this group.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestSearchAccount : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/searchAccount";

        /// <summary>
        /// The contract passes the name as given and does no trimming or matching.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public String AccountName { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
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
            return typeof(RequestSearchAccount);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionSearchAccount;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetAccount);
        }
    
        /// <summary>
        /// Declared after the methods in the source, but serialized third because of Order 3.
        /// DataMemberAttribute and DataMember are the same attribute.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 3)]
        public int ProductId { get; set; }
    }
}
