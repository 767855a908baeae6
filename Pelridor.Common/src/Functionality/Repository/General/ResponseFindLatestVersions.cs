/*
 * Reply to RequestFindLatestVersions, carrying one FileVersionEntry per result in Entries.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseFindLatestVersions : Response
    {
        #region Construction

        public ResponseFindLatestVersions()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Optional in the message; when absent, Entries is null, not empty.
        /// </summary>
        [DataMember(Order = 0)]
        public FileVersionEntry[] Entries
        {
            get;
            set;
        }

        #endregion
    }
}
