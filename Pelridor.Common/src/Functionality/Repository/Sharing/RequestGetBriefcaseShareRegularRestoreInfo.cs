/*
 * Requests regular-restore information about one file in a share. Its members are identical to
 * those of the partial-restore request; only the path sharing/getBriefcaseShareRegularRestoreInfo,
 * the function value and the reply type differ, and that reply names a single data block instead
 * of arrays.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Storage;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
    /// <summary>
    /// ShareUID from the base serializes first, then the four required strings in Order 0 through
    /// 3.
    /// </summary>
    [DataContract]
    public class RequestGetBriefcaseShareRegularRestoreInfo : RequestBriefcaseShare
    {
        public const string RelativeUri = "sharing/getBriefcaseShareRegularRestoreInfo";

        #region Construction

        public RequestGetBriefcaseShareRegularRestoreInfo()
        {
        }

        #endregion

        #region Public properties

        [DataMember(IsRequired = true, Order = 0)]
        public String HostName
        {
            get;
            set;
        }

        [DataMember(IsRequired = true, Order = 1)]
        public String ProjectName
        {
            get;
            set;
        }

        [DataMember(IsRequired = true, Order = 2)]
        public String Path
        {
            get;
            set;
        }

        /// <summary>
        /// Required; a message that lacks it fails deserialization rather than arriving null.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public String EncryptionKeyChecksum
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestGetBriefcaseShareRegularRestoreInfo.RelativeUri;
        }

        /// <summary>
        /// Reported as Create, the same value the partial-restore request uses.
        /// </summary>
        protected override OperationType getOperationType()
        {
            return OperationType.Create;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetBriefcaseShareRegularRestoreInfo);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetBriefcaseShareRegularRestoreInfo;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetBriefcaseShareRegularRestoreInfo);
        }

        #endregion
    }
}
