/*
 * Reply to RequestSetSessionProperties with no data members beyond the Response base.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseSetSessionProperties : Response
    {
        #region Construction

        public ResponseSetSessionProperties()
        {
        }

        #endregion
    }
}
