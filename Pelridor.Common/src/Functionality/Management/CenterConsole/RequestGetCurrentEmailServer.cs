using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetCurrentEmailServer : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getCurrentEmailServer";

        [DataMember(IsRequired = true, Order = 1)]
        public int BrandId { get; set; }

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
            return typeof(RequestGetCurrentEmailServer);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetCurrentEmailServer;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetCurrentEmailServer);
        }
    }
}
