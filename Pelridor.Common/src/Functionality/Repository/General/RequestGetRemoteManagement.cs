/*
 * Parameterless request that reads a single remote-management flag. It has no data members, and
 * its overrides give general/getRemoteManagement, a Get operation and ResponseGetRemoteManagement,
 * whose bool Value is the answer.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestGetRemoteManagement : Request
    {
        public const string RelativeUri = "general/getRemoteManagement";

        #region Construction

        public RequestGetRemoteManagement()
        {
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// No HostName is sent, unlike the host-settings requests, so this request names no host.
        /// </summary>
        protected override string getRelativeUri()
        {
            return RequestGetRemoteManagement.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetRemoteManagement);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetRemoteManagement;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetRemoteManagement);
        }

        #endregion
    }
}
