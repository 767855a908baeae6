/*
 * Holds a from and to date pair, each nullable, so either bound can be sent as null while still
 * being present.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class TimeValidFromValidTo
    {
        public TimeValidFromValidTo()
        {
        }

        [DataMember(IsRequired = true, Order = 0)]
        public DateTime? ValidFrom { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public DateTime? ValidTo { get; set; }
    }
}
