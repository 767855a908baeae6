/*
 * Serializable description of one host: its name, a virtual-device flag, a hardware id and free
 * text. All four members are IsRequired, so each must be present when deserialized.
 */
using System;
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.General
{
  [DataContract]
  public class HostEntry
  {
    public HostEntry()
    {
    }

    [DataMember(IsRequired = true, Order = 0)]
    public String HostName { get; set; }
    [DataMember(IsRequired = true, Order = 1)]
    public bool IsVirtualDevice { get; set; }
    [DataMember(IsRequired = true, Order = 2)]
    public String HardwareId { get; set; }
    [DataMember(IsRequired = true, Order = 3)]
    public String Description { get; set; }
	}
}
