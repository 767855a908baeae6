/*
 * Returns licences as a list of Licence in Value, alongside the ResponseBasicAuth members; Value
 * stays null when the element is absent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Functionality.Management;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetLicences : ResponseBasicAuth
    {
        public ResponseGetLicences()
            : base()
        { }

        [DataMember(Order = 0)]
        public List<Licence> Value { get; set; }
    }
}
