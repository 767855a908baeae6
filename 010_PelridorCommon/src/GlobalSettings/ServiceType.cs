namespace Pelridor.Common.GlobalSettings
{
	/// <summary>
	/// Represents service type.
	/// </summary>
	public enum ServiceType
	{
		Repository = 0,
		DataStores = 1,
		Management = 2
	}
}
