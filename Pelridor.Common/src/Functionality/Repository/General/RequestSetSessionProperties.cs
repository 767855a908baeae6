/*
 * Sets properties of the current session; the only one it carries is CurrentHostName. The
 * overrides give general/setSessionProperties, a Set operation and the empty
 * ResponseSetSessionProperties reply.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class RequestSetSessionProperties : Request
    {
        public const string RelativeUri = "general/setSessionProperties";

        #region Construction

        public RequestSetSessionProperties()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Required, so a message lacking it is rejected when deserialized; the class itself
        /// accepts any string value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string CurrentHostName
        {
            get;
            set;
        }

        #endregion

        #region Protected methods

        protected override string getRelativeUri()
        {
            return RequestSetSessionProperties.RelativeUri;
        }

        /// <summary>
        /// Reported as Set, the same value used by the host-settings and remote-management writes.
        /// </summary>
        protected override OperationType getOperationType()
        {
            return OperationType.Set;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestSetSessionProperties);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionSetSessionProperties;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseSetSessionProperties);
        }

        #endregion
    }
}
