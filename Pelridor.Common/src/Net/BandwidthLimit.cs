namespace Pelridor.Common.Net
{
	public static class BandwidthLimit
	{
		/// <summary>
		/// Speed limit (bytes per second) meaning no limit.
		/// </summary>
		public const int Unlimited = 0;
	}
}
