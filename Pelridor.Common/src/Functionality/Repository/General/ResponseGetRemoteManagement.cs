/*
 * Reply to RequestGetRemoteManagement, carrying the flag that RequestSetRemoteManagement writes.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseGetRemoteManagement : Response
    {
        #region Construction

        public ResponseGetRemoteManagement()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Optional here, so an omitted value deserializes as false, whereas the setter's Value is
        /// required.
        /// </summary>
        [DataMember(Order = 0)]
        public bool Value
        {
            get;
            set;
        }

        #endregion
    }
}
