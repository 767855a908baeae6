/*
 * Answers a storage availability check with a list of strings in Value rather than a bool; an
 * absent list reads as null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseIsStorageAvailable : ResponseBasicAuth
    {
        public ResponseIsStorageAvailable()
            : base()
        {
        }

        [DataMember(Order = 0)]
        public List<string> Value { get; set; }
    }
}
