using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Description;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestGetTimelinesListByPath : Request
    {
        public const string RelativeUri = "general/getTimelinesListByPath";
        protected override string getRelativeUri() { return RelativeUri; }
        protected override OperationType getOperationType() { return OperationType.Get; }
        protected override Type getRequestType() { return typeof(RequestGetTimelinesListByPath); }
        protected override FunctionType getFunctionType() { return FunctionType.FunctionGetTimelinesListByPath; }
        protected override Type getResponseType() { return typeof(ResponseGetTimelinesListByPath); }
        [DataMember(IsRequired = true, Order = 0)] public string HostName { get; set; }
        [DataMember(IsRequired = true, Order = 1)] public string ProjectName { get; set; }
        [DataMember(IsRequired = true, Order = 2)] public string Path { get; set; }
    }
}
