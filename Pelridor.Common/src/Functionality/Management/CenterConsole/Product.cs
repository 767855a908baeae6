/*
 * Describes a product as a serializable record of its id, name, type, version, capacity, account
 * and host limits and two int-typed markers, Briefcase and Hidden. Every member except
 * CurrenciesId is required.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class Product
    {
        public Product()
        { }

        [DataMember(IsRequired = true, Order = 0)]
        public int ProductId { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string Type { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public string Version { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int VersionId { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public long Capacity { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public int Accounts { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public int Hosts { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public int Briefcase { get; set; }

        [DataMember(IsRequired = true, Order = 9)]
        public int Hidden { get; set; }

        /// <summary>
        /// The only optional member: when absent from input it stays null, because the constructor
        /// creates no list, so readers must check for null before iterating.
        /// </summary>
        [DataMember(IsRequired = false, Order = 10)]
        public List<int> CurrenciesId { get; set; }
    }
}
