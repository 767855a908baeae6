/*
 * Asks for log entries filtered by account, reseller, date, severity flags, hosts and log action,
 * with paging through Top and PageNumber. It is sent over RequestBasicAuth. The overrides return
 * the fixed route, OperationType.Create, its own type, FunctionGetNewUsersLogs, and
 * ResponseGetNewUsersLogs. All eleven members are required, in Order 1 to 11.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetNewUsersLogs : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getNewUsersLogs";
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
            return typeof(RequestGetNewUsersLogs);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetNewUsersLogs;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetNewUsersLogs);
        }

        public RequestGetNewUsersLogs() 
        {
        }

        [DataMember(IsRequired = true, Order = 1)]
        public int Top { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public DateTime Date { get; set; }

        /// <summary>
        /// Error, Warning and Info are independent flags. Nothing here ties them together, so all
        /// three may be true or all false.
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public bool Error { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public bool Warning { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public bool Info { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public int PageNumber { get; set; }

        /// <summary>
        /// DiffHours is sent beside Date as a separate int; this class does not apply it to Date.
        /// </summary>
        [DataMember(IsRequired = true, Order = 9)]
        public int DiffHours { get; set; }

        /// <summary>
        /// Each entry serializes through the HostName contract with its Name and HostId. The list
        /// is required, but a null list is still written as a nil element and counts as present.
        /// </summary>
        [DataMember(IsRequired = true, Order = 10)]
        public List<HostName> ListOfHostsName { get; set; }

        [DataMember(IsRequired = true, Order = 11)]
        public int LogActionId { get; set; }
    }
}
