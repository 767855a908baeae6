/*
 * Reply carrying one AmountOfUploaded object in Value, its only member of its own.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetAmountOfUploaded : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public AmountOfUploaded Value { get; set; }
    }
}
