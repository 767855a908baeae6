using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetSharedFoldersFromComputer : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getSharedFoldersFromComputer";

        [DataMember(IsRequired = true, Order = 1)]
        public string ComputerIP { get; set; }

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
            return typeof(RequestGetSharedFoldersFromComputer);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetSharedFoldersFromComputer;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetSharedFoldersFromComputer);
        }
    }
}
