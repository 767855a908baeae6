/*
 * Reply type named by RequestCreateVirtualHost; it declares no members beyond what Response
 * provides.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseCreateVirtualHost : Response
    {
        #region Construction

        public ResponseCreateVirtualHost()
        {
        }

        #endregion
    }
}
