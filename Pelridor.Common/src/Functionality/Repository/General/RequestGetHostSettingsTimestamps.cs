/*
 * Requests the user and admin timestamps of one host's settings, addressed by HostName; the
 * overrides report a Get on general/getHostSettingsTimestamps with
 * ResponseGetHostSettingsTimestamps as the reply.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestGetHostSettingsTimestamps : Request
    {
        public const string RelativeUri = "general/getHostSettingsTimestamps";

        #region Construction

        public RequestGetHostSettingsTimestamps()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Required, so a message without a host name is rejected at deserialization.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string HostName
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestGetHostSettingsTimestamps.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetHostSettingsTimestamps);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetHostSettingsTimestamps;
        }

        protected override Type getResponseType()
        {
            // The reply carries two UTC DateTime values, not the settings text returned for
            // RequestGetHostSettings.
            return typeof(ResponseGetHostSettingsTimestamps);
        }

        #endregion
    }
}
