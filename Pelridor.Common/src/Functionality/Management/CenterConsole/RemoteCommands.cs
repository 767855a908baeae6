/*
 * Holds one remote command as an Id with Command and Parameters strings, all required. Parameters
 * is a single string, so any structure inside it is up to whoever reads it.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RemoteCommands
    {
        public RemoteCommands() { }

        [DataMember(IsRequired = true, Order = 0)]
        public int Id { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string Command { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string Parameters { get; set; }
    }
}
