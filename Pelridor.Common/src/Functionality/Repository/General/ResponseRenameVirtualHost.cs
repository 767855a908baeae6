/*
 * Reply to RequestRenameVirtualHost that declares no data members of its own beyond Response.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseRenameVirtualHost : Response
    {
        #region Construction

        public ResponseRenameVirtualHost()
        {
        }

        #endregion
    }
}
