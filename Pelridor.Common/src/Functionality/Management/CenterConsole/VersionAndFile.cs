/*
 * Holds one version entry: its UTC creation time, path, status id and status name, size and
 * version id. All six members are required.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class VersionAndFile
    {
        [DataMember(IsRequired = true, Order = 0)]
        public DateTime VersionCreationDateUTC { get; set; }
        [DataMember(IsRequired = true, Order = 1)]
        public string Path { get; set; }
        [DataMember(IsRequired = true, Order = 2)]
        public int VersionStatusID { get; set; }
        [DataMember(IsRequired = true, Order = 3)]
        public string VersionStatusesName { get; set; }
        /// <summary>
        /// A required long? must be present but may be nil, so readers need a branch for when there
        /// is no size.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public long? UpdateSize { get; set; }
        [DataMember(IsRequired = true, Order = 5)]
        public int VersionId { get; set; }
    }
}
