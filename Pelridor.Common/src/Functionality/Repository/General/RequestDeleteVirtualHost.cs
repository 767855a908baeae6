/*
 * Request to delete a virtual host named by HostName, its only data member; the overrides give the
 * general/deleteVirtualHost path, a Delete operation and ResponseDeleteVirtualHost as the reply
 * type.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestDeleteVirtualHost : Request
    {
        public const string RelativeUri = "general/deleteVirtualHost";

        #region Construction

        public RequestDeleteVirtualHost()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Required in the message, so a message missing it is rejected during deserialization
        /// instead of yielding a null name.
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
            return RequestDeleteVirtualHost.RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Delete;
        }

        /// <summary>
        /// Returns this exact class; a new request copied from this one must change the typeof here
        /// along with the response type below.
        /// </summary>
        protected override Type getRequestType()
        {
            return typeof(RequestDeleteVirtualHost);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDeleteVirtualHost;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseDeleteVirtualHost);
        }

        #endregion
    }
}
