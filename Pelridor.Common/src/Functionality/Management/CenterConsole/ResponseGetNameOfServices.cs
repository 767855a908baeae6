/*
 * Reply carrying a list of PathString entries in Value, the same shape as ResponseGetFiles.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetNameOfServices : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public List<PathString> Value { get; set; }
    }
}
