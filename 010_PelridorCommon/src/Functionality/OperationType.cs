namespace Pelridor.Common.Functionality
{
	/// <summary>
	/// Represents a type of operation.
	/// </summary>
	public enum OperationType
	{
		Create = 0,
		Get = 1,
		Update = 2,
		Set = 3,
		Delete = 4,
	}

}
