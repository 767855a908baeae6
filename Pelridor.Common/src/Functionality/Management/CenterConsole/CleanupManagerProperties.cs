/*
 * Holds the two values reported about the cleanup manager, a running flag and a last account name,
 * as returned inside ResponseGetCleanupManagerProperties.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    public class CleanupManagerProperties
    {
       
        [DataMember(IsRequired = true, Order = 0)]
        public bool IsCleanupManagerRunning { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string CleanupManagerLastAccountName { get; set; }
    }
}
