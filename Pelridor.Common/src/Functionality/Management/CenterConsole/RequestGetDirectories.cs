using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetDirectories : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getDirectories";

        [DataMember(IsRequired = true, Order = 1)]
        public string ParentDir { get; set; }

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
            return typeof(RequestGetDirectories);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetDirectories;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetDirectories);
        }
    }
}
