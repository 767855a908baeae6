using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetListOfHostsOnLan : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getListOfHostsOnLan";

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
            return typeof(RequestGetListOfHostsOnLan);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetListOfHostsOnLan;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetListOfHostsOnLan);
        }
    }
}
