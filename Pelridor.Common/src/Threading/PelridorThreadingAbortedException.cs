using System;

namespace Pelridor.Common.Threading
{
	/// <summary>
	/// Thrown when a worker's task was aborted.
	/// </summary>
	[Serializable]
	public class PelridorThreadingAbortedException : PelridorException
	{
		public PelridorThreadingAbortedException(string message)
			: base(message)
		{
		}
	}
}
