using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetActiveDevices : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getActiveDevices";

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
            return typeof(RequestGetActiveDevices);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetActiveDevices;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetActiveDevices);
        }
    }
}
