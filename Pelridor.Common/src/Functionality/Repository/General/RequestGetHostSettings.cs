/*
 * Requests the settings of one host, named by the required HostName; the overrides give
 * general/getHostSettings, a Get operation and ResponseGetHostSettings as the reply type.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestGetHostSettings : Request
    {
        public const string RelativeUri = "general/getHostSettings";

        #region Construction

        public RequestGetHostSettings()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Only presence in the message is enforced, so any string, including an empty one,
        /// deserializes.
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
            return RequestGetHostSettings.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetHostSettings);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetHostSettings;
        }

        /// <summary>
        /// The paired reply holds the settings as a string Value plus a Remotecommand string.
        /// </summary>
        protected override Type getResponseType()
        {
            return typeof(ResponseGetHostSettings);
        }

        #endregion
    }
}
