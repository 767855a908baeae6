/*
 * Describes the center-console request for deleting a user. Its overrides give the base request
 * the route, the FunctionType value, the Create operation and the request and response classes.
 * AccountId, ResellerId and RootId are the contract fields it sends, and the reply is read back as
 * ResponseDeleteUserMono.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContract]
    public class RequestDeleteUserMono : RequestBasicAuth
    {
        #region Consts

        /// <summary>
        /// Route string for this call; the server must expose exactly this path for the request to
        /// reach it.
        /// </summary>
        public const string RelativeUri = "centerConsole/deleteUserMono";

        #endregion

        #region protected methods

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
            return typeof (RequestDeleteUserMono);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDeleteUserMono;
        }

        protected override Type getResponseType()
        {
            return typeof (ResponseDeleteUserMono);
        }

        #endregion

        #region Public Properties

        [DataMember(IsRequired = true, Order = 2)]
        public int AccountId { get; set; }
        
        [DataMember(IsRequired = true, Order = 3)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int RootId { get; set; }

        #endregion
    }
}
