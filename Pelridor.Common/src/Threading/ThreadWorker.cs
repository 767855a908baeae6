using System;
using System.Threading;

using NLog;

namespace Pelridor.Common.Threading
{
	/// <summary>
	/// Runs a WorkerTask on its own thread. The task is told of pauses and the abort through its ITaskState.
	/// </summary>
	public class ThreadWorker : ITaskState
	{
		private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

		private readonly WorkerTask task;
		private readonly ThreadPriority priority;
		private readonly bool isBackground;
		private readonly ManualResetEvent abortedEvent = new ManualResetEvent(false);
		private readonly ManualResetEvent resumedEvent = new ManualResetEvent(true);
		private Thread thread;

		public ThreadWorker(WorkerTask task, ThreadPriority priority, bool isBackground)
		{
			this.task = task;
			this.priority = priority;
			this.isBackground = isBackground;
			IsOpen = true;
		}

		public ThreadWorker(WorkerTask task)
			: this(task, ThreadPriority.Normal, true)
		{
		}

		protected virtual void run()
		{
			try
			{
				task.Target(this, task.Parameters);
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception ex)
			{
				ExecutionException = ex;
				nlogger.ErrorException(task.Name, ex);
			}
		}

		/// <summary>
		/// Starts the task on a new thread, paused if asked.
		/// </summary>
		public void Begin(bool paused = false)
		{
			if (!IsOpen)
			{
				throw new PelridorInvalidOperationException(Properties.GlobalResources.ThreadWorkerClosed);
			}
			abortedEvent.Reset();
			ExecutionException = null;
			if (paused)
			{
				resumedEvent.Reset();
			}
			thread = new Thread(run);
			thread.Name = task.Name;
			thread.Priority = priority;
			thread.IsBackground = isBackground;
			thread.Start();
		}

		public void Pause()
		{
			resumedEvent.Reset();
		}

		public void Resume()
		{
			resumedEvent.Set();
		}

		/// <summary>
		/// Asks the task to stop and waits for its thread to end.
		/// </summary>
		public void Abort()
		{
			abortedEvent.Set();
			resumedEvent.Set();
			Wait();
		}

		/// <summary>
		/// Waits for the thread of the task to end.
		/// </summary>
		public void Wait()
		{
			Thread current = thread;
			if (current != null && current != Thread.CurrentThread)
			{
				current.Join();
			}
		}

		/// <summary>
		/// Ends the thread at once, without waiting for the task to stop by itself.
		/// </summary>
		public void KillThread()
		{
			abortedEvent.Set();
			resumedEvent.Set();
			Thread current = thread;
			if (current != null && current.IsAlive)
			{
				current.Abort();
			}
		}

		public void Close()
		{
			if (IsOpen)
			{
				abortedEvent.Set();
				resumedEvent.Set();
				Wait();
				IsOpen = false;
			}
		}

		public bool IsActive
		{
			get { Thread current = thread; return current != null && current.IsAlive; }
		}

		public bool IsOpen { get; private set; }

		public Exception ExecutionException { get; protected set; }

		protected WorkerTask Task { get { return task; } }

		#region ITaskState

		public bool IsAborted
		{
			get { return abortedEvent.WaitOne(0, false); }
		}

		public bool IsPaused
		{
			get { return !resumedEvent.WaitOne(0, false); }
		}

		public void WaitResumeAbort()
		{
			WaitHandle.WaitAny(new WaitHandle[] { resumedEvent, abortedEvent });
		}

		public ManualResetEvent GetAbortedEvent()
		{
			return abortedEvent;
		}

		#endregion
	}
}
