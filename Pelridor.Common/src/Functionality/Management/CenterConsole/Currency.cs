/*
 * Carries one currency record as a data contract. All five members are required and serialize in
 * the stated Order, from CurrencyId first to IsActive last.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class Currency
    {
        /// <summary>
        /// Under DataContractSerializer this constructor is not run during deserialization, so
        /// setting defaults here would not affect values that are read in.
        /// </summary>
        public Currency() { }

        [DataMember(IsRequired = true, Order = 0)]
        public int CurrencyId { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string Symbol { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public string Format { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public bool IsActive { get; set; }
    }
}
