using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestDeleteNormalUser : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/deleteNormalUser";

        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int ProductId { get; set; }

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
            return typeof(RequestDeleteNormalUser);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDeleteNormalUser;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseDeleteNormalUser);
        }
    }
}
