using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Description;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestGetVersionsListByTaskId : Request
    {
        public const string RelativeUri = "general/getVersionsListByTaskId";
        protected override string getRelativeUri() { return RelativeUri; }
        protected override OperationType getOperationType() { return OperationType.Get; }
        protected override Type getRequestType() { return typeof(RequestGetVersionsListByTaskId); }
        protected override FunctionType getFunctionType() { return FunctionType.FunctionGetVersionsListByTaskId; }
        protected override Type getResponseType() { return typeof(ResponseGetVersionsListByTaskId); }
        [DataMember(IsRequired = true, Order = 0)] public string HostName { get; set; }
        [DataMember(IsRequired = true, Order = 1)] public int TaskId { get; set; }
        [DataMember(IsRequired = true, Order = 2)] public string Path { get; set; }
    }
}
