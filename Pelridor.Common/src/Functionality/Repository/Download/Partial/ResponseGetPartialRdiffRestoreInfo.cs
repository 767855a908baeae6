/*
 * Reply carrying a container name string, an array of data block Guids, an array of long sizes, a
 * total long Size and a Checksum string. Every member is optional, so the arrays may arrive null.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.Download.Partial
{
    [DataContract]
    public class ResponseGetPartialRdiffRestoreInfo : Response
    {
        [DataMember(Order = 0)]
        public string UserContainerName { get; set; }

        [DataMember(Order = 1)]
        public Guid[] DataBlocksUIDs { get; set; }

        [DataMember(Order = 2)]
        public long[] DataSizes { get; set; }

        [DataMember(Order = 3)]
        public long Size { get; set; }

        [DataMember(Order = 4)]
        public string Checksum { get; set; }
    }
}
