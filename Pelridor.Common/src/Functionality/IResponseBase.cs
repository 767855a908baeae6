using Pelridor.Common.Diagnostics;


namespace Pelridor.Common.Functionality
{
	/// <summary>
	/// Represents a response base interface.
	/// </summary>
	public interface IResponseBase
	{
		SystemResult GetSystemResult();
	}

}
