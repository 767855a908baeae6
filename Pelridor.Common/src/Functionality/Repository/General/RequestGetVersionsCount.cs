using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestGetVersionsCount : Request
    {
        public const string RelativeUri = "general/getVersionsCount";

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
            return typeof(RequestGetVersionsCount);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetVersionsCount;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetVersionsCount);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public string HostName { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string ProjectName { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public DateTime TimelineUTC { get; set; }
    }
}
