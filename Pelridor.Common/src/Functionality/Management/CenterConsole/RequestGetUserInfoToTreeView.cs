/*
 * Sends a parent id to getUserInfoToTreeView and expects ResponseGetUserInfoToTreeView, reporting
 * FunctionGetUserInfoToTreeView as its function code.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetUserInfoToTreeView : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getUserInfoToTreeView";

        /// <summary>
        /// This is a non-nullable int, unlike the int? ParentId in ResellerInfo, so the request
        /// cannot express an absent parent as null, and an unset value is sent as 0.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public int ParentID { get; set; }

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
            return typeof(RequestGetUserInfoToTreeView);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetUserInfoToTreeView;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetUserInfoToTreeView);
        }
    }
}
