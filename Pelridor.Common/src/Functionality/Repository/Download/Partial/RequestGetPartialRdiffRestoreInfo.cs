/*
 * Defines the request for the download/partial/getPartialRdiffRestoreInfo route. It derives from
 * Request rather than RequestBasicAuth. Its overrides report a Get operation type,
 * FunctionGetPartialRdiffRestoreInfo, and ResponseGetPartialRdiffRestoreInfo as the reply type. It
 * must carry both a version Guid and an encryption key checksum string.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Download.Partial
{
    [DataContract]
    public class RequestGetPartialRdiffRestoreInfo : Request
    {
        public const string RelativeUri = @"download/partial/getPartialRdiffRestoreInfo";

        #region Service Implementation
        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetPartialRdiffRestoreInfo);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetPartialRdiffRestoreInfo;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetPartialRdiffRestoreInfo);
        }
        #endregion

        /// <summary>
        /// Both members are required, so a payload missing either one is rejected on
        /// deserialization.
        /// </summary>
        [DataMember(IsRequired=true, Order=0)]
        public Guid VersionUID { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string EncryptionKeyChecksum { get; set; }
    }
}
