using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Description;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestGetUserPermissions : Request
    {
        public const string RelativeUri = "general/getUserPermissions";
        protected override string getRelativeUri() { return RelativeUri; }
        protected override OperationType getOperationType() { return OperationType.Get; }
        protected override Type getRequestType() { return typeof(RequestGetUserPermissions); }
        protected override FunctionType getFunctionType() { return FunctionType.FunctionGetUserPermissions; }
        protected override Type getResponseType() { return typeof(ResponseGetUserPermissions); }
    }
}
