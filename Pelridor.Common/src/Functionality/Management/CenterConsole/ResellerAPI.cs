/*
 * Holds one reseller's id, name, email, parent, language, time zone, blocked state and activation
 * hash as a serializable record, returned as Value by ResponseCreateResellerAPI and
 * ResponseGetResellerInfoAPI. Every member is required, in orders 0 to 8.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResellerAPI
    {
        public ResellerAPI() { }

        [DataMember(IsRequired = true, Order = 0)]
        public String TypeOfResponse { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public int Id { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public String Name { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public String Email { get; set; }

        /// <summary>
        /// ParentId is a plain int, so it cannot be null; every reseller record carries some int
        /// here.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public int ParentId { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public String DefaultLanguage { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public String TimeZone { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public bool IsBlocked { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public String ActivationHash { get; set; }
    }
}
