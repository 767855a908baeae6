/*
 * Returns a validity window as a TimeValidFromValidTo in Value, whose two bounds are each nullable
 * dates.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Functionality.Management;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetTimeValidFromValidTo : ResponseBasicAuth
    {
        public ResponseGetTimeValidFromValidTo()
            : base()
        { }

        [DataMember(Order = 0)]
        public TimeValidFromValidTo Value { get; set; }
    }
}
