using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetResellerInfoBySuperUserName : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getResellerInfoBySuperUserName";

        [DataMember(IsRequired = true, Order = 1)]
        public string SuperUserName { get; set; }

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
            return typeof(RequestGetResellerInfoBySuperUserName);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetResellerInfoBySuperUserName;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetResellerInfoBySuperUserName);
        }
    }
}
