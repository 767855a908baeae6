using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestGetVersionsRanges : Request
    {
        public const string RelativeUri = "general/getVersionsRanges";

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
            return typeof(RequestGetVersionsRanges);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetVersionsRanges;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetVersionsRanges);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public string HostName { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string ProjectName { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public DateTime TimelineUTC { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int RangesLimit { get; set; }
    }
}
