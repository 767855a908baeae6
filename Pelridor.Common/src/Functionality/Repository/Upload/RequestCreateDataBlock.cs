using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Upload
{
    [DataContract]
    public class RequestCreateDataBlock : Request
    {
        public const string RelativeUri = "upload/createDataBlock";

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
            return typeof(RequestCreateDataBlock);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateDataBlock;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCreateDataBlock);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public Guid VersionUID { get; set; }
    }
}
