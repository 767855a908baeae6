/*
 * Asks for a page of licence records scoped by reseller and account, with a sort selector and an
 * option to include deleted accounts. It is sent over RequestBasicAuth. The overrides return the
 * constant route, OperationType.Create, its own type, FunctionGetLicences, and
 * ResponseGetLicences.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetLicences : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getLicences";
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
            return typeof(RequestGetLicences);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetLicences;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetLicences);
        }

        public RequestGetLicences() 
        {
        }

        [DataMember(IsRequired = true, Order = 1)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int AccountId { get; set; }

        /// <summary>
        /// Top and PageNumber are raw ints. This class neither bounds them nor computes an offset
        /// from them, so zero or negative values are sent as set.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public int Top { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int PageNumber { get; set; }

        /// <summary>
        /// TypeOfOrder is a plain int rather than an enum, so any value passes serialization
        /// unchanged.
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public int TypeOfOrder { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public bool WithDeletedAccounts { get; set; }
    }
}
