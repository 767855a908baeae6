/*
 * Requests the file paths under a prefix inside a host's project, reached through a share. Because
 * it extends RequestBriefcaseShare, ShareUID travels with the host, project, prefix and two filter
 * flags. The overrides report a Get operation on general/findFilesPaths and name
 * ResponseFindFilesPaths, whose string array holds the result.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.Sharing;
using Pelridor.Common.Storage;

namespace Pelridor.Common.Functionality.Repository.General
{
    /// <summary>
    /// Base members serialize before this class's own, so ShareUID (Order 0 in the base) comes
    /// first and HostName (also Order 0, here) comes second.
    /// </summary>
    [DataContract]
    public class RequestFindFilesPaths : RequestBriefcaseShare
    {
        public const string RelativeUri = "general/findFilesPaths";

        #region Construction

        public RequestFindFilesPaths()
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

        [DataMember(IsRequired = true, Order = 2)]
        public string PathPrefix
        {
            get;
            set;
        }

        /// <summary>
        /// Both flags are required, so a message lacking either is a deserialization error rather
        /// than defaulting to false.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public bool TopDirectoryOnly
        {
            get;
            set;
        }

        [DataMember(IsRequired = true, Order = 4)]
        public bool FilesOnly
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestFindFilesPaths.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestFindFilesPaths);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionFindFilesPaths;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseFindFilesPaths);
        }

        #endregion
    }
}
