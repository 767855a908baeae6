using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetSharedFolderByNameOnQnap : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getSharedFolderByNameOnQnap";

        [DataMember(IsRequired = true, Order = 1)]
        public string FolderName { get; set; }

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
            return typeof(RequestGetSharedFolderByNameOnQnap);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetSharedFolderByNameOnQnap;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetSharedFolderByNameOnQnap);
        }
    }
}
