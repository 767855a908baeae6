using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class DailyDeviceStats
    {
        [DataMember(IsRequired = false, Order = 0)]
        public DateTime Date { get; set; }
        [DataMember(IsRequired = false, Order = 1)]
        public int ActiveDevicesCount { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public int ErrorsCount { get; set; }
        [DataMember(IsRequired = false, Order = 3)]
        public int WarningsCount { get; set; }
    }
}
