/*
 * Serializable description for partial data, holding a header, a part size and a part checksum;
 * all three members are required and serialized in the declared order.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.DataDescription
{
    [DataContract]
    public class PartialDataDescription : DataDescriptionBase
    {
        public PartialDataDescription()
            : base()
        {
        }

        [DataMember(Order = 0, IsRequired = true)]
        public byte[] Header { get; set; }

        [DataMember(Order = 1, IsRequired = true)]
        public int PartSize { get; set; }

        [DataMember(Order = 2, IsRequired = true)]
        public byte[] PartChecksum { get; set; }
    }
}
