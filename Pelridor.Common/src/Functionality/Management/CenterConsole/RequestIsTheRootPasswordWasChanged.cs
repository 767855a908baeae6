using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestIsTheRootPasswordWasChanged : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/isTheRootPasswordWasChanged";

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
            return typeof(RequestIsTheRootPasswordWasChanged);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionIsTheRootPasswordWasChanged;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseIsTheRootPasswordWasChanged);
        }
    }
}
