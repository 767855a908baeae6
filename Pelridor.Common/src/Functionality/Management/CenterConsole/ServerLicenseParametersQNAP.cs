/*
 * Describes a server license as returned by ResponseGetServerLicenseParameters. It holds a trial
 * flag, advanced and standard licence counts, an optional trial length, validity and support date
 * ranges, remaining days and an expired flag.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ServerLicenseParametersQNAP
    {
        /// <summary>
        /// IsTrial and AdvancedLicences may be omitted, in which case they stay false and 0.
        /// </summary>
        [DataMember(IsRequired = false, Order = 0)]
        public bool IsTrial { get; set; }

        [DataMember(IsRequired = false, Order = 1)]
        public int AdvancedLicences { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int StandardLicences { get; set; }

        /// <summary>
        /// The nullable members from here to DaysValid must appear in the payload yet may be null,
        /// so read them through HasValue before use.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public int? TrialPeriodDays { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public DateTime? ValidFromDate { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public DateTime? ValidToDate { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public DateTime? SupportFromDate { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public DateTime? SupportToDate { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public int? DaysValid { get; set; }

        [DataMember(IsRequired = true, Order = 9)]
        public bool IsLicenseExpired { get; set; }
        
    }
}
