/*
 * Empty reply to RequestSetHostSettings; all it holds comes from the Response base class.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseSetHostSettings : Response
    {
        #region Construction

        public ResponseSetHostSettings()
        {
        }

        #endregion
    }
}
