using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetDailyDeviceStats : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getDailyDeviceStats";

        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int Days { get; set; }

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }
        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }
        protected override Type getRequestType()
        {
            return typeof(RequestGetDailyDeviceStats);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetDailyDeviceStats;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetDailyDeviceStats);
        }
    }
}
