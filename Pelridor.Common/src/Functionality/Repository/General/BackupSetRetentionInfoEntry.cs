/*
 * One retention setting for a project, sent in arrays by RequestSetRetentionsInfo. It holds a
 * project name, an integer retention type code, a version limit and a number of days.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class BackupSetRetentionInfoEntry
    {
        [DataMember(IsRequired = true, Order = 0)]
        public string ProjectName { get; set; }
        
        [DataMember(IsRequired = true, Order = 1)]
        public int RetentionType { get; set; }
        
        [DataMember(IsRequired = true, Order = 2)]
        public int VersionLimit { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int RetentionDays { get; set; }

    }
}
