/*
 * Defines the request body for searching accounts within a date range, sent as a RequestBasicAuth
 * subclass. Its protected overrides return fixed values: the relative route, OperationType.Create,
 * its own type, FunctionAdvancedSearchAccountsByDate, and ResponseAdvancedSearchAccountsByDate as
 * the paired response type. The required members follow in Order 1 to 6, after whatever the base
 * type serializes.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestAdvancedSearchAccountsByDate : RequestBasicAuth
    {
        /// <summary>
        /// The constant is public so callers can name the route without an instance; getRelativeUri
        /// returns this same constant.
        /// </summary>
        public const string RelativeUri = "centerConsole/advancedSearchAccountsByDate";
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
            return typeof(RequestAdvancedSearchAccountsByDate);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionAdvancedSearchAccountsByDate;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseAdvancedSearchAccountsByDate);
        }

        public RequestAdvancedSearchAccountsByDate() 
        {
        }

        [DataMember(IsRequired = true, Order = 1)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int LogActionId { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int ActionLevelId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// DateFrom and DateTo are sent as given; this class enforces no ordering between them.
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public DateTime DateTo { get; set; }
    
        /// <summary>
        /// DataMemberAttribute is the same attribute as DataMember under its full name. Order 6
        /// places ProductId after DateTo.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 6)]
        public int ProductId { get; set; }
    }
}
