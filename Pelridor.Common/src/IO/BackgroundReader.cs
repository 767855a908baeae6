using System;
using System.IO;
using System.Threading;

using Pelridor.Common.Threading;

namespace Pelridor.Common.IO
{
	/// <summary>
	/// Reads its source ahead on its own thread, one chunk of up to bufferSize bytes at a time.
	/// An empty chunk marks the end of the source; ContinueReading then goes on with another source.
	/// </summary>
	public class BackgroundReader : IDisposable
	{
		private Stream source;
		private readonly int bufferSize;
		private readonly ThreadWorker worker;
		private readonly ManualResetEvent readyToReadEvent = new ManualResetEvent(false);
		private readonly ManualResetEvent readyToReadNextEvent = new ManualResetEvent(true);
		private byte[] chunk;
		private bool isDisposed;

		public BackgroundReader(Stream source, int bufferSize, ThreadPriority threadPriority)
		{
			this.source = source;
			this.bufferSize = bufferSize;
			this.worker = new ThreadWorker(new WorkerTask(doWork, Constants.BackgroundReaderTaskName), threadPriority, true);
			worker.Begin(false);
		}

		public BackgroundReader(Stream source, int bufferSize)
			: this(source, bufferSize, ThreadPriority.Normal)
		{
		}

		private void doWork(ITaskState taskState, object[] parameters)
		{
			WaitHandle[] waitHandles = new WaitHandle[] { readyToReadNextEvent, taskState.GetAbortedEvent() };
			try
			{
				while (true)
				{
					WaitHandle.WaitAny(waitHandles);
					if (taskState.IsAborted)
					{
						break;
					}
					readyToReadNextEvent.Reset();

					byte[] buffer = new byte[bufferSize];
					int count = 0;
					int n;
					while (count < bufferSize && 0 < (n = source.Read(buffer, count, bufferSize - count)))
					{
						count += n;
					}
					Array.Resize(ref buffer, count);
					chunk = buffer;
					readyToReadEvent.Set();
				}
			}
			catch (Exception)
			{
				chunk = new byte[0];
				readyToReadEvent.Set();
				throw;
			}
		}

		/// <summary>
		/// Waits until the next chunk is read.
		/// </summary>
		public void WaitToRead()
		{
			readyToReadEvent.WaitOne();
		}

		/// <summary>
		/// Takes the chunk read, and lets the reader read the next one unless the source has ended.
		/// </summary>
		public byte[] Read()
		{
			byte[] result = chunk;
			readyToReadEvent.Reset();
			if (0 < result.Length)
			{
				readyToReadNextEvent.Set();
			}
			return result;
		}

		/// <summary>
		/// Goes on reading from another source after the end of the current one.
		/// </summary>
		public void ContinueReading(Stream source)
		{
			this.source = source;
			readyToReadNextEvent.Set();
		}

		public Exception ExecutionException
		{
			get { return worker.ExecutionException; }
		}

		public void Dispose()
		{
			if (!isDisposed)
			{
				worker.Abort();
				worker.Close();
				isDisposed = true;
			}
		}
	}
}
