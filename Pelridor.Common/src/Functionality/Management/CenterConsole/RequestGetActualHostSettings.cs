using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetActualHostSettings : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getActualHostSettings";

        [DataMember(IsRequired = true, Order = 1)]
        public int HostId { get; set; }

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
            return typeof(RequestGetActualHostSettings);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetActualHostSettings;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetActualHostSettings);
        }
    }
}
