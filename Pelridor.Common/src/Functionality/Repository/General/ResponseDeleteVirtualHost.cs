/*
 * Reply to RequestDeleteVirtualHost, declaring no data of its own beyond the Response base.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseDeleteVirtualHost : Response
    {
        #region Construction

        public ResponseDeleteVirtualHost()
        {
        }

        #endregion
    }
}
