/*
 * Reply to the share partial-restore request: storage properties, container name, block ids with
 * per-block URLs, data and description sizes, a total size and a checksum. It mirrors
 * ResponseGetPartialRestoreInfo, with StorageProperties and DataBlockURLs added.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
    [DataContract]
    public class ResponseGetBriefcaseSharePartialRestoreInfo : Response
    {
        public ResponseGetBriefcaseSharePartialRestoreInfo()
        {
        }

        [DataMember(Order = 0)]
        public string StorageProperties
        {
            get;
            set;
        }

        [DataMember(Order = 1)]
        public string UserContainerName
        {
            get;
            set;
        }

        [DataMember(Order = 2)]
        public Guid[] DataBlocksUIDs
        {
            get;
            set;
        }

        /// <summary>
        /// The only required member: a reply without DataBlockURLs fails to deserialize, while
        /// every other member may be missing and left null or zero.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        public Pelridor.Common.Storage.PartialDataBlockURL[] DataBlockURLs
        {
            get;
            set;
        }

        [DataMember(Order = 4)]
        public long[] DataSizes
        {
            get;
            set;
        }

        [DataMember(Order = 5)]
        public long[] DescriptionSizes
        {
            get;
            set;
        }

        [DataMember(Order = 6)]
        public long Size
        {
            get;
            set;
        }

        [DataMember(Order = 7)]
        public string Checksum
        {
            get;
            set;
        }
    }
}
