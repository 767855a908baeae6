using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCheckPwdHash : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/checkPwdHash";

        [DataMember(IsRequired = true, Order = 1)]
        public bool IsAccount { get; set; }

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
            return typeof(RequestCheckPwdHash);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCheckPwdHash;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseCheckPwdHash);
        }
    }
}
