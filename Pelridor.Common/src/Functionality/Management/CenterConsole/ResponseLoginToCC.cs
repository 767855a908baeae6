/*
 * Reply to RequestLoginToCC; its member is named Result rather than Value and holds an int.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseLoginToCC : ResponseBasicAuth
    {
        [DataMember(Order = 0)]
        public int Result { get; set; }
    }
}
