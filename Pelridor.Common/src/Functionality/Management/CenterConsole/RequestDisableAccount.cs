/*
 * Requests that one account under a brand be disabled, carrying ApiKey, ApiToken, AccountId and
 * BrandId over RequestBasicAuth. Its overrides return constants: the route, OperationType.Create,
 * its own type, FunctionDisableAccount, and ResponseDisableAccount.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestDisableAccount : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/disableAccount";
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
            return typeof(RequestDisableAccount);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDisableAccount;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseDisableAccount);
        }

        public RequestDisableAccount() 
        { 
        }

        /// <summary>
        /// The Api-cased names are the serialized element names. They differ from the APIKey
        /// spelling in RequestDeleteUser, so the two contracts are not interchangeable on the wire.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string ApiKey { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string ApiToken { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int BrandId { get; set; }
    }
}
