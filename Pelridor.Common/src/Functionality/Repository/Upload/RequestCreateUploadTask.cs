using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Upload
{
    [DataContract]
    public class RequestCreateUploadTask : Request
    {
        public const string RelativeUri = "upload/createUploadTask";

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
            return typeof(RequestCreateUploadTask);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateUploadTask;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCreateUploadTask);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public string HostName { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string ProjectName { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public General.EncryptionMethodEntry EncryptionMethod { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public string EncryptionKeyChecksum { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int VersionsLimit { get; set; }
    }
}
