using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCreateAccountStorageProperties : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/createAccountStorageProperties";

        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }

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
            return typeof(RequestCreateAccountStorageProperties);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateAccountStorageProperties;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseCreateAccountStorageProperties);
        }
    }
}
