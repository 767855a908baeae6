/*
 * Carries the filters for searching a reseller's accounts by used-space percentage, sent through
 * RequestBasicAuth. Its overrides return the constant route, OperationType.Create, its own type,
 * FunctionAdvancedSearchAccountsByUsedSpace, and ResponseAdvancedSearchAccountsByUsedSpace as the
 * paired response type.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestAdvancedSearchAccountsByUsedSpace : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/advancedSearchAccountsByUsedSpace";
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
            return typeof(RequestAdvancedSearchAccountsByUsedSpace);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionAdvancedSearchAccountsByUsedSpace;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseAdvancedSearchAccountsByUsedSpace);
        }

        public RequestAdvancedSearchAccountsByUsedSpace() 
        {
        }

        [DataMember(IsRequired = true, Order = 1)]
        public int ResellerId { get; set; }

        /// <summary>
        /// FromPercent and ToPercent are plain ints. This class neither clamps them to 0..100 nor
        /// requires FromPercent to be at most ToPercent.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public int FromPercent { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int ToPercent { get; set; }
    
        /// <summary>
        /// DataMemberAttribute equals DataMember; Order 4 puts ProductId after ToPercent.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 4)]
        public int ProductId { get; set; }
    }
}
