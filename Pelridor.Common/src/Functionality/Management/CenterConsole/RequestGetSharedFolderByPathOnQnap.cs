using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetSharedFolderByPathOnQnap : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getSharedFolderByPathOnQnap";

        [DataMember(IsRequired = true, Order = 1)]
        public string Path { get; set; }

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
            return typeof(RequestGetSharedFolderByPathOnQnap);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetSharedFolderByPathOnQnap;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetSharedFolderByPathOnQnap);
        }
    }
}
