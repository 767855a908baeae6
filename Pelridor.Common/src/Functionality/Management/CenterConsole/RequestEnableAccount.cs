/*
 * Requests that one account under a brand be enabled. It mirrors RequestDisableAccount in members
 * and spelling, and differs in its route, FunctionEnableAccount, and ResponseEnableAccount. Like
 * its siblings it reports OperationType.Create and its own type through the RequestBasicAuth
 * overrides.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestEnableAccount : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/enableAccount";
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
            return typeof(RequestEnableAccount);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionEnableAccount;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseEnableAccount);
        }

        public RequestEnableAccount() 
        {
        }

        /// <summary>
        /// Orders start at 0 here but at 1 in RequestDisableAccount. Order only sorts members
        /// within this class, and base members come first, so both produce the same element
        /// sequence.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string ApiKey { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string ApiToken { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int BrandId { get; set; }
    }
}
