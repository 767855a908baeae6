/*
 * Carries no data of its own; the request is defined only by its overrides, which give the
 * general/closeSession path, an Update operation and ResponseCloseSession as the reply type.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestCloseSession : Request
    {
        public const string RelativeUri = "general/closeSession";

        #region Construction

        public RequestCloseSession()
        {
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// The value comes from the public const, so the path has one definition shared by this
        /// override and any code that reads RelativeUri directly.
        /// </summary>
        protected override string getRelativeUri()
        {
            return RequestCloseSession.RelativeUri;
        }

        /// <summary>
        /// Closing a session is reported as Update rather than Delete.
        /// </summary>
        protected override OperationType getOperationType()
        {
            return OperationType.Update;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestCloseSession);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCloseSession;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCloseSession);
        }

        #endregion
    }
}
