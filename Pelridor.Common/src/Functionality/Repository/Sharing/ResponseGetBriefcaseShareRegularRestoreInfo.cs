/*
 * Reply to the share regular-restore request, describing a single data block (its id, its
 * RegularDataBlockURL and its data size) plus storage properties, container name, a total size and
 * a checksum.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Storage;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
    [DataContract]
    public class ResponseGetBriefcaseShareRegularRestoreInfo : Response
    {
        public ResponseGetBriefcaseShareRegularRestoreInfo()
        {
        }

        [DataMember(Order = 0)]
        public String StorageProperties
        {
            get;
            set;
        }

        [DataMember(Order = 1)]
        public String UserContainerName
        {
            get;
            set;
        }

        [DataMember(Order = 2)]
        public Guid DataBlockUID
        {
            get;
            set;
        }

        /// <summary>
        /// Required, unlike the other members; a reply without DataBlockURL is rejected at
        /// deserialization.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        public RegularDataBlockURL DataBlockURL
        {
            get;
            set;
        }

        /// <summary>
        /// A single long here, where the partial-restore reply uses arrays of data and description
        /// sizes.
        /// </summary>
        [DataMember(Order = 4)]
        public long DataSize
        {
            get;
            set;
        }

        [DataMember(Order = 5)]
        public long Size
        {
            get;
            set;
        }

        [DataMember(Order = 6)]
        public string Checksum
        {
            get;
            set;
        }
    }
}
