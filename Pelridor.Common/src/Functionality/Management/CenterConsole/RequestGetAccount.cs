/*
 * Asks the getAccount path for the accounts of one reseller, with two boolean switches. It expects
 * a ResponseGetAccount in return, the reply type it shares with four other account queries in this
 * group.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetAccount : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getAccount";

        [DataMember(IsRequired = true, Order = 1)]
        public int ResellerID { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public bool SuperUser { get; set; }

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
            return typeof(RequestGetAccount);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetAccount;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetAccount);
        }
    
        /// <summary>
        /// Declared after the methods but serialized third, because Order sets element order and
        /// source position does not. DataMemberAttribute is the same attribute as DataMember.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 3)]
        public bool GetSuperUser { get; set; }
    }
}
