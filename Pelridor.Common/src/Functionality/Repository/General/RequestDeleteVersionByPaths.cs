using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestDeleteVersionByPaths : Request
    {
        public const string RelativeUri = "general/deleteVersionByPaths";

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Delete;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestDeleteVersionByPaths);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDeleteVersionByPaths;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseDeleteVersionByPaths);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public string[] Paths { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string ProjectName { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string HostName { get; set; }
    }
}
