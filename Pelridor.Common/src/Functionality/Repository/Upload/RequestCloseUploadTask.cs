using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Upload
{
    [DataContract]
    public class RequestCloseUploadTask : Request
    {
        public const string RelativeUri = "upload/closeUploadTask";

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Update;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestCloseUploadTask);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCloseUploadTask;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCloseUploadTask);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public Guid TaskUID { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public int FilesCount { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public long FilesSize { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public bool IsFileAccessError { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public bool IsNotEnoughFreeSpaceError { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public bool IsUnknownError { get; set; }
    }
}
