/*
 * Carries the filters for searching a reseller's accounts by error count over a number of recent
 * days. It is sent through RequestBasicAuth, and its overrides return constants: the route,
 * OperationType.Create, its own type, FunctionAdvancedSearchAccountsByNumOfErrors, and
 * ResponseAdvancedSearchAccountsByNumOfErrors.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestAdvancedSearchAccountsByNumOfErrors : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/advancedSearchAccountsByNumOfErrors";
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
            return typeof(RequestAdvancedSearchAccountsByNumOfErrors);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionAdvancedSearchAccountsByNumOfErrors;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseAdvancedSearchAccountsByNumOfErrors);
        }

        public RequestAdvancedSearchAccountsByNumOfErrors() 
        {
        }

        [DataMember(IsRequired = true, Order = 1)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int LastDays { get; set; }

        /// <summary>
        /// MinimumErrors and MaximumErrors are plain ints with no range check here. A minimum above
        /// the maximum, or a negative value, is serialized exactly as set.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public int MinimumErrors { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int MaximumErrors { get; set; }
    
        /// <summary>
        /// This is the same attribute as DataMember under its full name; ProductId serializes last,
        /// at Order 5.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 5)]
        public int ProductId { get; set; }
    }
}
