using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class VersionsRangeEntry
    {
        [DataMember(IsRequired = true, Order = 0)]
        public int FirstVersionId { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public int LastVersionId { get; set; }
    }
}
