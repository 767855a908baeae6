/*
 * Holds five required int counters for logs: errors, warnings, infos, projects not started and
 * project breaks. Each counter must be present in a payload, and zero is an ordinary value.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class StatisticsOfLogs
    {
        [DataMember(IsRequired = true, Order = 0)]
        public int NumOfErrors { get; set; }
        [DataMember(IsRequired = true, Order = 1)]
        public int NumOfWarnings { get; set; }
        [DataMember(IsRequired = true, Order = 2)]
        public int NumOfInfos { get; set; }
        [DataMember(IsRequired = true, Order = 3)]
        public int NumOfProjectNotStarted { get; set; }
        [DataMember(IsRequired = true, Order = 4)]
        public int NumOfProjectBreak { get; set; }
    }
}
