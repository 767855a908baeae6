/*
 * Empty reply to RequestCloseSession; it adds no data members beyond the Response base.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseCloseSession : Response
    {
        #region Construction

        public ResponseCloseSession()
        {
        }

        #endregion
    }
}
