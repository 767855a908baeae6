using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCreateClient : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/createClient";

        [DataMember(IsRequired = true, Order = 1)]
        public string ClientName { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string PasswordHash { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int ParentResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public string Email { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public string TimeZone { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public string DefaultLanguage { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public bool IsBlocked { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public long Capacity { get; set; }

        [DataMember(IsRequired = true, Order = 9)]
        public int AccountCount { get; set; }

        [DataMember(IsRequired = true, Order = 10)]
        public int HostCount { get; set; }

        [DataMember(IsRequired = true, Order = 11)]
        public bool HasBriefcase { get; set; }

        [DataMember(IsRequired = true, Order = 12)]
        public int Version { get; set; }

        [DataMember(IsRequired = true, Order = 13)]
        public int Type { get; set; }

        [DataMember(IsRequired = true, Order = 14)]
        public DateTime ValidFrom { get; set; }

        [DataMember(IsRequired = true, Order = 15)]
        public DateTime ValidTo { get; set; }

        [DataMember(IsRequired = true, Order = 16)]
        public string ProductName { get; set; }

        [DataMember(IsRequired = true, Order = 17)]
        public Guid Salt { get; set; }

        [DataMember(IsRequired = true, Order = 18)]
        public string ApiKeyClinet { get; set; }

        [DataMember(IsRequired = true, Order = 19)]
        public bool IsActive { get; set; }

        [DataMember(IsRequired = true, Order = 20)]
        public string CustomText { get; set; }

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
            return typeof(RequestCreateClient);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateClient;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseCreateClient);
        }
    }
}
