using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class AmountOfUploaded
    {
        [DataMember(IsRequired = false, Order = 0)]
        public int HostId { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public long UploadedData { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public int UploadedFiles { get; set; }
    }
}
