using System.Threading;

namespace Pelridor.Common.Threading
{
	/// <summary>
	/// The execution state of a sequence of tasks.
	/// </summary>
	/// <remarks>
	/// The state is thread safe.
	/// </remarks>
	public interface ITaskState
	{
		/// <summary>
		/// True when the execution has been aborted.
		/// </summary>
		bool IsAborted { get; }

		/// <summary>
		/// True when the execution has been paused.
		/// </summary>
		bool IsPaused { get; }

		/// <summary>
		/// Blocks the current thread as long as the execution is paused
		/// or until the execution is aborted.
		/// </summary>
		/// <remarks>
		/// Typicaly calles from a task after executing.
		/// </remarks>
		void WaitResumeAbort();

		/// <summary>
		/// Obtains the manual reset event that is set by this state object when the execution has been aborted.
		/// </summary>
		/// <remarks>
		/// Should not call the <i>ManualResetEvent.Reset.</i> as this method may be implemented more efficiently
		/// by e.g. the <i>SharedEvents</i> class.
		/// </remarks>
		ManualResetEvent GetAbortedEvent();
	}
}
