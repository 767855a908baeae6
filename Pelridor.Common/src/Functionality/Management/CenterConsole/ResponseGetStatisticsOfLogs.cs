/*
 * Reply carrying in Value one StatisticsOfLogs object, whose five counters are all required.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetStatisticsOfLogs : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public StatisticsOfLogs Value { get; set; }
    }
}
