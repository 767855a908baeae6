/*
 * Sends a reseller id, an account id and a day count to getStatisticsOfLogs and expects
 * ResponseGetStatisticsOfLogs, under FunctionGetStatisticsOfLogs.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetStatisticsOfLogs : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getStatisticsOfLogs";

        [DataMember(IsRequired = true, Order = 1)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int AccountId { get; set; }

        /// <summary>
        /// Days is a plain int with no range check in the contract. A value of 0 or a negative
        /// count is serialized as given, so any limits must come from the code that sets or reads
        /// it.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public int Days { get; set; }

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
            return typeof(RequestGetStatisticsOfLogs);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetStatisticsOfLogs;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetStatisticsOfLogs);
        }
    }
}
