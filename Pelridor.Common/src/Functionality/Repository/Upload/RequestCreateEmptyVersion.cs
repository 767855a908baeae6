using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Upload
{
    [DataContract]
    public class RequestCreateEmptyVersion : Request
    {
        public const string RelativeUri = "upload/createEmptyVersion";

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Create;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestCreateEmptyVersion);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateEmptyVersion;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCreateEmptyVersion);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public Guid VersionUID { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public Guid TaskUID { get; set; }
    }
}
