/*
 * Requests deletion of one account under a brand, carrying APIKey, APIToken, AccountId and BrandId
 * over RequestBasicAuth. As in every request in this set, getOperationType returns
 * OperationType.Create whatever the action's name. The other overrides give the route, its own
 * type, FunctionDeleteUser, and ResponseDeleteUser.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestDeleteUser : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/deleteUser";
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
            return typeof(RequestDeleteUser);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDeleteUser;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseDeleteUser);
        }

        public RequestDeleteUser() 
        { 

        }

        /// <summary>
        /// These members serialize after the base-class members, in Order 1 to 4, and every one
        /// must be present on deserialization.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string APIKey { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string APIToken { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int BrandId { get; set; }
    }
}
