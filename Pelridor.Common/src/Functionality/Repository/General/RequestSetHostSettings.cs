/*
 * Stores a settings string for one host; HostName and Value are both required. The overrides give
 * general/setHostSettings, a Set operation and ResponseSetHostSettings, an empty reply.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestSetHostSettings : Request
    {
        public const string RelativeUri = "general/setHostSettings";

        #region Construction

        public RequestSetHostSettings()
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

        /// <summary>
        /// Value is an opaque string here, the same type ResponseGetHostSettings.Value returns;
        /// this class neither parses nor checks its content.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string Value
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestSetHostSettings.RelativeUri;
        }

        /// <summary>
        /// Set, not Update, is used here, matching the other set-style requests such as
        /// RequestSetRemoteManagement.
        /// </summary>
        protected override OperationType getOperationType()
        {
            return OperationType.Set;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestSetHostSettings);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionSetHostSettings;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseSetHostSettings);
        }

        #endregion
    }
}
