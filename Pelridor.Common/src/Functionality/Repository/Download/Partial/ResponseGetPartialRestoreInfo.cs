/*
 * Holds what the server returns for RequestGetPartialRestoreInfo: a container name, block ids with
 * their data and description sizes, a total size and a checksum, serialized in the Order given.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Download.Partial
{
    [DataContract]
    public class ResponseGetPartialRestoreInfo : Response
    {
        public ResponseGetPartialRestoreInfo()
        {
        }

        [DataMember(Order = 0)]
        public String UserContainerName
        {
            get;
            set;
        }

        /// <summary>
        /// None of these members is marked required, so a reply that omits one deserializes with
        /// that member left null or zero.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid[] DataBlocksUIDs
        {
            get;
            set;
        }

        [DataMember(Order = 2)]
        public long[] DataSizes
        {
            get;
            set;
        }

        [DataMember(Order = 3)]
        public long[] DescriptionSizes
        {
            get;
            set;
        }

        [DataMember(Order = 4)]
        public long Size
        {
            get;
            set;
        }

        [DataMember(Order = 5)]
        public string Checksum
        {
            get;
            set;
        }
    }
}
