using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestGetResellerId : Request
    {
        public const string RelativeUri = "general/getResellerId";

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
            return typeof(RequestGetResellerId);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetResellerId;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetResellerId);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public string AdministratorUserName { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public byte[] AdministratorPasswordHash { get; set; }
    }
}
