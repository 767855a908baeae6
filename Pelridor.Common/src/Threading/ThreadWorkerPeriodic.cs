using System;
using System.Threading;

namespace Pelridor.Common.Threading
{
	/// <summary>
	/// A ThreadWorker whose task the caller runs to its end with Execute, being called back periodically
	/// meanwhile; the callback's answer continues, suspends or aborts the task.
	/// </summary>
	public class ThreadWorkerPeriodic : ThreadWorker
	{
		public ThreadWorkerPeriodic(WorkerTask task, ThreadPriority priority, bool isBackground)
			: base(task, priority, isBackground)
		{
		}

		/// <summary>
		/// Runs the task and waits for its end. Throws PelridorThreadingAbortedException when the callback aborts it,
		/// and the task's own exception when it failed.
		/// </summary>
		public void Execute(Callback callback, int callbackPeriod)
		{
			Begin(false);
			bool aborted = false;
			while (IsActive)
			{
				Thread.Sleep(System.Math.Max(1, callbackPeriod));
				if (!IsActive)
				{
					break;
				}
				CallbackResult result = callback(true);
				if (result == CallbackResult.Abort)
				{
					aborted = true;
					Abort();
				}
				else if (result == CallbackResult.Suspend)
				{
					Pause();
				}
				else
				{
					Resume();
				}
			}
			Wait();
			if (aborted)
			{
				throw new PelridorThreadingAbortedException(Properties.GlobalResources.ThreadWorkerAborted);
			}
			if (ExecutionException != null)
			{
				throw ExecutionException;
			}
			callback(false);
		}
	}
}
