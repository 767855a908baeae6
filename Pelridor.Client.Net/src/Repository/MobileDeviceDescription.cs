/*
 * Host description for a mobile device: the constructor sets its Type, and DeviceType is a
 * serialized data member.
 */
using System.Runtime.Serialization;

namespace Pelridor.Client.Net.Repository
{
	[DataContract]
	public class MobileDeviceDescription : HostDescription
	{
		public MobileDeviceDescription()
		{
			Type = HostDescriptionType.MobileDevice;
		}

		[DataMember(Order = 0)]
		public MobileDeviceType DeviceType { get; set; }
	}
}
