/*
 * Request to create a virtual host, carrying a required host name and an optional description,
 * with overrides that fix its path, a Create operation and ResponseCreateVirtualHost as the reply
 * type.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestCreateVirtualHost : Request
    {
        public const string RelativeUri = "general/createVirtualHost";

        #region Construction

        public RequestCreateVirtualHost()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// IsRequired means a serialized request without HostName fails to deserialize; an empty
        /// string still passes, since the class does no content check.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string HostName
        {
            get;
            set;
        }

        /// <summary>
        /// Optional: when absent from the message, Description stays null after deserialization.
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public string Description
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestCreateVirtualHost.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Create;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestCreateVirtualHost);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateVirtualHost;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCreateVirtualHost);
        }

        #endregion
    }
}
