using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestChangeEmailServer : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/changeEmailServer";

        [DataMember(IsRequired = true, Order = 1)]
        public EmailServer EmailServerConfiguration { get; set; }

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }
        protected override OperationType getOperationType()
        {
            return OperationType.Update;
        }
        protected override Type getRequestType()
        {
            return typeof(RequestChangeEmailServer);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionChangeEmailServer;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseChangeEmailServer);
        }
    }
}
