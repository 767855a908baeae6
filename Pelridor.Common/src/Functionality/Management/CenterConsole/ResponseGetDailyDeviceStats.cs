using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetDailyDeviceStats : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<DailyDeviceStats> Value { get; set; }
    }
}
