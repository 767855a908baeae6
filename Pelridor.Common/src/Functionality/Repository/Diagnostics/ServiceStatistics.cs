using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.Diagnostics
{
    [DataContract]
    public class ServiceStatistics
    {
        [DataMember(Order = 0)]
        public DateTime StartTimeUTC { get; set; }

        [DataMember(Order = 1)]
        public long RequestsCount { get; set; }

        [DataMember(Order = 2)]
        public int ActiveSessionsCount { get; set; }
    }
}
