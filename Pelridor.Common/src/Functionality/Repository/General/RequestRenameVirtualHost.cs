/*
 * Request to rename a virtual host from HostName to NewHostName, both required; the overrides give
 * general/renameVirtualHost, an Update operation and ResponseRenameVirtualHost, which carries no
 * data.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestRenameVirtualHost : Request
    {
        public const string RelativeUri = "general/renameVirtualHost";

        #region Construction

        public RequestRenameVirtualHost()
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
        /// Serialized after HostName by Order; the class does not compare the two names, so equal
        /// values are sent as given.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string NewHostName
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestRenameVirtualHost.RelativeUri;
        }

        /// <summary>
        /// A rename is reported as Update, the same operation value RequestCloseSession uses.
        /// </summary>
        protected override OperationType getOperationType()
        {
            return OperationType.Update;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestRenameVirtualHost);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionRenameVirtualHost;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseRenameVirtualHost);
        }

        #endregion
    }
}
