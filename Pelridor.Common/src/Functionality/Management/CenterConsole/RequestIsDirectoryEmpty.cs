using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestIsDirectoryEmpty : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/isDirectoryEmpty";

        [DataMember(IsRequired = true, Order = 1)]
        public string DirectoryFullPath { get; set; }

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
            return typeof(RequestIsDirectoryEmpty);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionIsDirectoryEmpty;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseIsDirectoryEmpty);
        }
    }
}
