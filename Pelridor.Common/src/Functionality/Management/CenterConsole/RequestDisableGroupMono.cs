/*
 * Defines the request that disables a group, carrying the same two ids, ResellerId and ParentId,
 * as RequestEnableGroupMono. Its overrides give the base request the route, FunctionType value,
 * Create operation and request and response types. The reply is a bool in
 * ResponseDisableGroupMono.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestDisableGroupMono : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/disableGroupMono";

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
            return typeof(RequestDisableGroupMono);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDisableGroupMono;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseDisableGroupMono);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Order 0 and 1 here match RequestEnableGroupMono field for field.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public int ParentId { get; set; }

        #endregion
    }
}
