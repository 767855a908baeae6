namespace Pelridor.Client.Net.Repository
{
	/// <summary>
	/// Represents the host description type.
	/// <example>The host description can be e.g. mobile device, desktop computer, server etc.</example>
	/// </summary>
	public enum HostDescriptionType
	{
		/// <summary>
		/// Mobile device.
		/// </summary>
		MobileDevice = 10
	}
}
