/*
 * Reply to RequestGetFileLatestVersion, holding one FileVersionEntry in Value.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseGetFileLatestVersion : Response
    {
        #region Construction

        public ResponseGetFileLatestVersion()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Not required, so a reply without it deserializes with Value null, and readers must allow
        /// for that.
        /// </summary>
        [DataMember(Order = 0)]
        public FileVersionEntry Value
        {
            get;
            set;
        }

        #endregion
    }
}
