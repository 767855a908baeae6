/*
 * Carries the twelve fields needed to create a user as a data contract and supplies five
 * RequestBasicAuth hooks: the relative path, the Create operation kind, its own type, the
 * FunctionCreateUser code and ResponseCreateUser as the reply type. The properties hold no logic.
 * The data contract serializer writes them after any base-class members, sorted by Order from 1 to
 * 12.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCreateUser : RequestBasicAuth
    {
        /// <summary>
        /// A const is copied into callers at compile time, so changing this path requires
        /// rebuilding every assembly that uses it.
        /// </summary>
        public const string RelativeUri = "centerConsole/createUser";

        /// <summary>
        /// IsRequired makes deserialization fail with a SerializationException when the element is
        /// absent, and all twelve members carry it.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public String ApiKey { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public String ApiToken { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int ClientId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public String Login { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public bool IsActive { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public String Password { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public String Email { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public String Timezone { get; set; }

        [DataMember(IsRequired = true, Order = 9)]
        public String DefaultLanguage { get; set; }

        [DataMember(IsRequired = true, Order = 10)]
        public long Capacity { get; set; }

        [DataMember(IsRequired = true, Order = 11)]
        public bool Blocked { get; set; }

        [DataMember(IsRequired = true, Order = 12)]
        public int BrandId { get; set; }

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
            return typeof(RequestCreateUser);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateUser;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseCreateUser);
        }
    }
}
