using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCreateDirectory : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/createDirectory";

        [DataMember(IsRequired = true, Order = 1)]
        public string FullPath { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string NewDirectory { get; set; }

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
            return typeof(RequestCreateDirectory);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateDirectory;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseCreateDirectory);
        }
    }
}
