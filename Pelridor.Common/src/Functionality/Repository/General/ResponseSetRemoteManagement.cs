/*
 * Reply to RequestSetRemoteManagement, adding no data members to those of Response.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseSetRemoteManagement : Response
    {
        #region Construction

        public ResponseSetRemoteManagement()
        {
        }

        #endregion
    }
}
