/*
 * Plain data holder for one discovered device. QNAPFinder.SetProperty fills it field by field from
 * a reply's key/value lines and then hands it to DeviceFound subscribers. A field whose key is
 * absent from the reply keeps its default: null for strings, 0 for numbers and Down for the link
 * state. Numeric fields hold whatever integer the reply carried, with no range check. IP1 and
 * MAC_DISPLAY are read-only aliases, so views can bind to the primary address fields without a
 * setter.
 */
namespace Pelridor.Client.Common
{
    public class QNAPDevice
    {
        /// <summary>Serial number of the device</summary>
        public string Serial { get; set; }
        /// <summary>CheckSum to access for configuration and set.</summary>
        public string UpdateCheckSum { get; set; }
        /// <summary>Host Name of the NAS.</summary>
        public string Name { get; set; }
        public string HostName { get; set; }
        /// <summary>Model Name of the NAS.</summary>
        public string Model { get; set; }
        /// <summary>Location of the NAS.</summary>
        public string Location { get; set; }
        /// <summary>Firmware version of the NAS.</summary>
        public string Firmware { get; set; }
        /// <summary>Work Group name of the NAS.</summary>
        public string Workgroup { get; set; }
        /// <summary>Total RAM size of the NAS.</summary>
        public int MemorySize { get; set; }
        /// <summary>
        /// LAN speed. <br />
        /// 0 : Unknown. <br />
        /// 1 : 10M. <br />
        /// 2 : 100M. <br />
        /// 3 : 1000M. <br />
        /// 4 : 10000M. <br />
        /// </summary>
        public int LinkSpeed { get; set; }
        /// <summary>0 : Down. 1 : Up.</summary>
        public LinkStatus LinkStatus { get; set; }
        /// <summary>System Tempature.</summary>
        public int SystemTemperature { get; set; }
        /// <summary>CPU Tempature</summary>
        public int CPUTemperature { get; set; }
        /// <summary>System fan RPM.</summary>
        public int SystemFan { get; set; }
        /// <summary>Hardware fan RPM.</summary>
        public int HWFan { get; set; }
        /// <summary>PowerSupply 1 status. 1:On .2: Off .3: Detect.</summary>
        public int PSOneStatus { get; set; }
        /// <summary>PowerSupply 2 status. 1:On .2: Off .3: Detect.</summary>
        public int PSTwoStatus { get; set; }
        /// <summary>CPU Usage percentage.</summary>
        public int CPUUsage { get; set; }
        /// <summary>System Total Memory.</summary>
        public int MemoryTotal { get; set; }
        /// <summary>System free Memory.</summary>
        public int MemoryFree { get; set; }
        /// <summary>System Folder Count.</summary>
        public int FolderCount { get; set; }
        /// <summary>Share directory count.</summary>
        public int ShareCount { get; set; }
        /// <summary>NAS IP address.</summary>
        public string IPAddress { get; set; }
        /// <summary>NAS IP address (for multiple Ethernet port).</summary>
        public string IPAddress1 { get; set; }
        /// <summary>NAS IP address (for multiple Ethernet port).</summary>
        public string IPAddress2 { get; set; }
        /// <summary>NAS IP address (for multiple Ethernet port).</summary>
        public string IPAddress3 { get; set; }
        /// <summary>NAS IP address (for multiple Ethernet port).</summary>
        public string IPAddress4 { get; set; }
        /// <summary>NAS IP address (for multiple Ethernet port).</summary>
        public string IPAddress5 { get; set; }
        /// <summary>NAS IP address (for multiple Ethernet port).</summary>
        public string IPAddress6 { get; set; }
        /// <summary>NAS IP address (for multiple Ethernet port).</summary>
        public string IPAddress7 { get; set; }
        /// <summary>NAS IP address (for multiple Ethernet port).</summary>
        public string IPAddress8 { get; set; }
        /// <summary>NAS IP address (for multiple Ethernet port).</summary>
        public string IPAddress9 { get; set; }
        /// <summary>
        /// Returns IPAddress, which the parser fills from the "IPAddress" key; the parser's "IP1"
        /// key fills IPAddress1 instead, so IP1 and IPAddress1 can differ.
        /// </summary>
        public string IP1{get { return IPAddress; } }
        /// <summary>NAS MAC address. "00:08:9B:8D:0A:BD"</summary>
        public string MAC { get; set; }
        /// <summary>NAS MAC address (for multiple Ethernet port).</summary>
        public string MAC1 { get; set; }
        /// <summary>NAS MAC address (for multiple Ethernet port).</summary>
        public string MAC2 { get; set; }
        /// <summary>NAS MAC address (for multiple Ethernet port).</summary>
        public string MAC3 { get; set; }
        /// <summary>NAS MAC address (for multiple Ethernet port).</summary>
        public string MAC4 { get; set; }
        /// <summary>NAS MAC address (for multiple Ethernet port).</summary>
        public string MAC5 { get; set; }
        /// <summary>NAS MAC address (for multiple Ethernet port).</summary>
        public string MAC6 { get; set; }
        /// <summary>NAS MAC address (for multiple Ethernet port).</summary>
        public string MAC7 { get; set; }
        /// <summary>NAS MAC address (for multiple Ethernet port).</summary>
        public string MAC8 { get; set; }
        /// <summary>NAS MAC address (for multiple Ethernet port).</summary>
        public string MAC9 { get; set; }
        /// <summary>
        /// A read-only view of MAC; having no setter, it can never differ from MAC.
        /// </summary>
        public string MAC_DISPLAY { get { return MAC; } }
    }

    /// <summary>
    /// Parsed from the "wzLinkSpeed" key by name or by number; the numeric form can yield values
    /// other than these two.
    /// </summary>
    public enum LinkStatus
    {
        /// <summary>
        /// Zero is also the enum default, so a reply without the key reads as Down.
        /// </summary>
        Down = 0,
        Up = 1
    }
}
