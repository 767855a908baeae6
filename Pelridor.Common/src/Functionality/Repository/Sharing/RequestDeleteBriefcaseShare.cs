/*
 * Deletes a share identified by ShareUID; the overrides give sharing/deleteBriefcaseShare, a
 * Delete operation and ResponseDeleteBriefcaseShare as the reply.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
    /// <summary>
    /// Derives from Request rather than RequestBriefcaseShare and declares its own ShareUID, so it
    /// cannot be passed where a RequestBriefcaseShare is expected, though the member name in the
    /// message is the same.
    /// </summary>
    [DataContract]
    public class RequestDeleteBriefcaseShare : Request
    {
        public const string RelativeUri = "sharing/deleteBriefcaseShare";

        #region Construction

        public RequestDeleteBriefcaseShare()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Required: a message lacking the share id fails to deserialize.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public Guid ShareUID
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestDeleteBriefcaseShare.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Delete;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestDeleteBriefcaseShare);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDeleteBriefcaseShare;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseDeleteBriefcaseShare);
        }

        #endregion
    }
}
