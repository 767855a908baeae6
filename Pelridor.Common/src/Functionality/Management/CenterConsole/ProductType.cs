namespace Pelridor.Common.Functionality.Management.CenterConsole
{
	/// <summary>
	/// Represents a products' type.
	/// </summary>
	public enum ProductType
	{
		/// <summary>
		/// Freemium product type
		/// </summary>
		Freemium = 10,
		/// <summary>
		/// Trial product type
		/// </summary>
		Trial = 20,
		/// <summary>
		/// Full product type
		/// </summary>
		Full = 30
    }
}
