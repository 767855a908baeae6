using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestIsRemoteCommandEmpty : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/isRemoteCommandEmpty";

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
            return typeof(RequestIsRemoteCommandEmpty);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionIsRemoteCommandEmpty;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseIsRemoteCommandEmpty);
        }
    }
}
