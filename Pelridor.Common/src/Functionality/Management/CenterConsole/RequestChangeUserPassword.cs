/*
 * Requests a new password for one account under a brand. The body carries APIKey, APIToken,
 * AccountId, BrandId and NewPassword on top of RequestBasicAuth. The overrides return the constant
 * route, OperationType.Create, its own type, FunctionChangeUserPassword, and
 * ResponseChangeUserPassword.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestChangeUserPassword : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/changeUserPassword";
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
            return typeof(RequestChangeUserPassword);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionChangeUserPassword;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseChangeUserPassword);
        }

        public RequestChangeUserPassword() 
        {
        }

        /// <summary>
        /// The key and token are members of this body, separate from anything the base type
        /// carries, so both must be set for the contract to deserialize.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string APIKey { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string APIToken { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int BrandId { get; set; }

        /// <summary>
        /// NewPassword is a plain string member, serialized in the body as given with the rest of
        /// the contract.
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public string NewPassword { get; set; }
    }
}
