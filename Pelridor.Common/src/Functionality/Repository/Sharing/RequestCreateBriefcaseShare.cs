using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
    [DataContract]
    public class RequestCreateBriefcaseShare : Request
    {
        public const string RelativeUri = "sharing/createBriefcaseShare";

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
            return typeof(RequestCreateBriefcaseShare);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateBriefcaseShare;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCreateBriefcaseShare);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public string ShareName { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string MemberName { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string SharedPath { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public SharingPermissionsEntry Permissions { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public DateTime ExpirationDateUTC { get; set; }
    }
}
