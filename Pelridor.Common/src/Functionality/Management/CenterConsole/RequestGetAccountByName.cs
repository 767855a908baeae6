using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetAccountByName : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getAccountByName";

        [DataMember(IsRequired = true, Order = 1)]
        public string AccountName { get; set; }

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
            return typeof(RequestGetAccountByName);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetAccountByName;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetAccountByName);
        }
    }
}
