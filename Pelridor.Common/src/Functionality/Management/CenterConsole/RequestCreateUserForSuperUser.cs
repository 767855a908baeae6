using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCreateUserForSuperUser : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/createUserForSuperUser";

        [DataMember(IsRequired = true, Order = 1)]
        public int superUserId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string Name { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public string PasswordHash { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public Guid Salt { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public string Email { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public string TimeZone { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public string Language { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public bool IsActive { get; set; }

        [DataMember(IsRequired = true, Order = 9)]
        public bool IsBlocked { get; set; }

        [DataMember(IsRequired = true, Order = 10)]
        public long Capacity { get; set; }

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
            return typeof(RequestCreateUserForSuperUser);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateUserForSuperUser;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseCreateUserForSuperUser);
        }
    }
}
