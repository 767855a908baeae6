/*
 * Requests the latest version of a single file, named by host, project and path, within the share
 * given by the inherited ShareUID. Its overrides report a Get on general/getFileLatestVersion and
 * expect ResponseGetFileLatestVersion, which carries one FileVersionEntry.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.Sharing;
using Pelridor.Common.Storage;

namespace Pelridor.Common.Functionality.Repository.General
{
    /// <summary>
    /// Deriving from RequestBriefcaseShare puts ShareUID ahead of HostName in the message even
    /// though both use Order 0.
    /// </summary>
    [DataContract]
    public class RequestGetFileLatestVersion : RequestBriefcaseShare
    {
        public const string RelativeUri = "general/getFileLatestVersion";

        #region Construction

        public RequestGetFileLatestVersion()
        {
        }

        #endregion

        #region Public properties

        [DataMember(IsRequired = true, Order = 0)]
        public string HostName
        {
            get;
            set;
        }

        [DataMember(IsRequired = true, Order = 1)]
        public string ProjectName
        {
            get;
            set;
        }

        /// <summary>
        /// Path names one file rather than a prefix, unlike the find requests; it is required, so a
        /// message without it fails to deserialize.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string Path
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestGetFileLatestVersion.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetFileLatestVersion);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetFileLatestVersion;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetFileLatestVersion);
        }

        #endregion
    }
}
