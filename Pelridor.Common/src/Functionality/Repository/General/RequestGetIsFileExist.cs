/*
 * Asks whether a file exists at a path in a host's project; the reply, ResponseGetIsFileExist,
 * carries a single bool. The overrides report a Get on general/getIsFileExist.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.Sharing;
using Pelridor.Common.Storage;

namespace Pelridor.Common.Functionality.Repository.General
{
    /// <summary>
    /// RequestGetFileLatestVersion has the same three members, but this class derives straight from
    /// Request, so no ShareUID is sent and HostName is the first member in the message.
    /// </summary>
    [DataContract]
    public class RequestGetIsFileExist : Request
    {
        public const string RelativeUri = "general/getIsFileExist";

        #region Construction

        public RequestGetIsFileExist()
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
        /// Required along with HostName and ProjectName; a message missing any of them fails to
        /// deserialize.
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
            return RequestGetIsFileExist.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetIsFileExist);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetIsFileExist;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetIsFileExist);
        }

        #endregion
    }
}
