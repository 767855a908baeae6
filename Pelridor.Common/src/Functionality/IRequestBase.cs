namespace Pelridor.Common.Functionality
{
	/// <summary>
	/// Represents a request base interface.
	/// </summary>
	public interface IRequestBase
	{
		OperationType OperationType { get; }
	}

}
