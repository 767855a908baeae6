using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestDeleteStorage : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/deleteStorage";

        [DataMember(IsRequired = true, Order = 1)]
        public int IdStorage { get; set; }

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
            return typeof(RequestDeleteStorage);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDeleteStorage;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseDeleteStorage);
        }
    }
}
