/*
 * Requests dashboard data for a single account id on the getAccountInfoDashboard path and expects
 * ResponseAccountInfoDashboard, reporting FunctionGetAccountInfoDashboard as its function code.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetAccountInfoDashboard : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getAccountInfoDashboard";

        /// <summary>
        /// A missing element fails deserialization, but a present 0 is accepted as it is, because
        /// the contract adds no range check.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }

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
            return typeof(RequestGetAccountInfoDashboard);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetAccountInfoDashboard;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseAccountInfoDashboard);
        }
    }
}
