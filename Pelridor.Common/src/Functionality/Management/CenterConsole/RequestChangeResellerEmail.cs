using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestChangeResellerEmail : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/changeResellerEmail";

        [DataMember(IsRequired = true, Order = 1)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string Email { get; set; }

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
            return typeof(RequestChangeResellerEmail);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionChangeResellerEmail;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseChangeResellerEmail);
        }
    }
}
