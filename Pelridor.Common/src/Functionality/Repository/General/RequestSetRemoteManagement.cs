/*
 * Writes the remote-management flag that RequestGetRemoteManagement reads; the overrides give
 * general/setRemoteManagement, a Set operation and the empty ResponseSetRemoteManagement reply.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestSetRemoteManagement : Request
    {
        public const string RelativeUri = "general/setRemoteManagement";

        #region Construction

        public RequestSetRemoteManagement()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Required even though it is a bool: a message that leaves it out fails to deserialize
        /// instead of meaning false.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public bool Value
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Like the getter, this request names no host, so nothing in it ties the flag to one host.
        /// </summary>
        protected override string getRelativeUri()
        {
            return RequestSetRemoteManagement.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Set;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestSetRemoteManagement);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionSetRemoteManagement;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseSetRemoteManagement);
        }

        #endregion
    }
}
