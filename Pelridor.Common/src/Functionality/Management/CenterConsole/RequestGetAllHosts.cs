using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetAllHosts : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getAllHosts";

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
            return typeof(RequestGetAllHosts);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetAllHosts;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetAllHosts);
        }
    }
}
