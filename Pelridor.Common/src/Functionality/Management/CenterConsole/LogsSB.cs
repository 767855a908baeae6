/*
 * Carries accumulated log text as a required StringBuilder inside a serializable data contract.
 */
using System.Runtime.Serialization;
using System.Text;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class LogsSB
    {
        public LogsSB()
        {
        }

        [DataMember(IsRequired = true, Order = 0)]
        public StringBuilder logsString { get; set; }
    }
}
