/*
 * Keeps a read-only copy of a host entry's name, virtual-device flag, hardware id and description,
 * taken at construction, so later changes to the entry's fields do not show here.
 */
using Pelridor.Common.Cryptography;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository.General
{
    internal class HostInfo
    {
        private string hostName;
        private bool isVirtualDevice;
        private string hardwareId;
        private string description;
        private HostInfo()
        { }
        public HostInfo(HostEntry entry)
        {
            // A null entry throws NullReferenceException at this first read.
            hostName = entry.HostName;
            isVirtualDevice = entry.IsVirtualDevice;
            hardwareId = entry.HardwareId;
            description = entry.Description;
        }
        public string HostName { get { return hostName; } }
        public bool IsVirtualDevice { get { return isVirtualDevice; } }
        public string HardwareId { get { return hardwareId; } }
        public string Description { get { return description; } }
    }
}
