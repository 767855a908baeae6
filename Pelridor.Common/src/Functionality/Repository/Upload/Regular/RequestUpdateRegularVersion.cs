using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Upload.Regular
{
    [DataContract]
    public class RequestUpdateRegularVersion : Request
    {
        public const string RelativeUri = "upload/regular/updateRegularVersion";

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
            return typeof(RequestUpdateRegularVersion);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionUpdateRegularVersion;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseUpdateRegularVersion);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public long Size { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string Checksum { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public Guid DataBlockUID { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public Guid VersionUID { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public Guid TaskUID { get; set; }
    }
}
