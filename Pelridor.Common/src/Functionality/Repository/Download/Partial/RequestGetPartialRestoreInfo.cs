/*
 * Describes the request body for fetching partial-restore information about one version: a version
 * id and an encryption-key checksum, both required in the message, plus fixed routing values
 * returned by the overrides below.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Download.Partial
{
    [DataContract]
    public class RequestGetPartialRestoreInfo : Request
    {
        /// <summary>
        /// Being a const, this path is copied into every assembly that reads it, so changing it
        /// means rebuilding those callers too.
        /// </summary>
        public const string RelativeUri = "download/partial/getPartialRestoreInfo";

        #region Construction

        public RequestGetPartialRestoreInfo()
        {
        }

        #endregion

        #region Public properties

        [DataMember(IsRequired = true, Order = 0)]
        public Guid VersionUID
        {
            get;
            set;
        }

        /// <summary>
        /// Required like VersionUID: with IsRequired set, deserializing a message that lacks either
        /// member fails instead of leaving it null or empty.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public String EncryptionKeyChecksum
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestGetPartialRestoreInfo.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetPartialRestoreInfo);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetPartialRestoreInfo;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetPartialRestoreInfo);
        }

        #endregion
    }
}
