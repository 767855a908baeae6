/*
 * Returns the updated licence record as a LicenceAPI in Value after a capacity change; an absent
 * Value reads as null.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;


namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseChangeUserCapacity : ResponseBasicAuth
    {
        public ResponseChangeUserCapacity()
            : base()
        {
        }

        [DataMember(Order = 0)]
        public LicenceAPI Value { get; set; }
    }
}
