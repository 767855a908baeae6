/*
 * Hands byte buffers from the caller's thread to a background worker that copies them into a
 * destination stream, one buffer at a time. Write appends the buffer to an in-memory stream and
 * signals the worker. The worker copies that stream out, swaps in a fresh one, and signals that
 * the next Write may go ahead, so the two sides alternate through the two events. A worker failure
 * shows up on the next Write, and after Close or Dispose through ExecutionException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using Pelridor.Common.Threading;

namespace Pelridor.Common.IO
{
	public class BackgroundWriter : IDisposable
	{
		/// <summary>
		/// Chunk size for copying the in-memory data to the destination: 1,048,576 bytes. A 3 MiB
		/// write is therefore copied in three chunks, followed by a read that returns 0.
		/// </summary>
		private static readonly int internalBufferSize = 1024 * 1024;

		private bool isDisposed;
		private bool isOpen;

		private Stream destination;
		private int bufferSize;
		private byte[] buffer;
		private MemoryStream stream;
		private long bytesWrittenToDestination;
		private ThreadWorker worker;
		private ManualResetEvent readyToReadEvent;
		private ManualResetEvent readyToWriteEvent;
		private Exception executionException;

		#region Constructors

		private BackgroundWriter() { }

		public BackgroundWriter(Stream destination, int bufferSize, ThreadPriority threadPriority)
		{
			this.destination = destination;
			this.bufferSize = bufferSize;
			this.buffer = new byte[internalBufferSize];
			this.stream = new MemoryStream(bufferSize);
			this.bytesWrittenToDestination = 0;
			this.worker = new ThreadWorker(new WorkerTask(doWork, Constants.BackgroundWriterTaskName), threadPriority, true);
			// Starts signalled so the first Write does not block.
			this.readyToWriteEvent = new ManualResetEvent(true);
			// Starts unsignalled so the worker waits until a Write has filled the in-memory
			// stream.
			this.readyToReadEvent = new ManualResetEvent(false);
			this.isOpen = true;
			this.isDisposed = false;
			this.executionException = null;

			worker.Begin(false);
		}

		public BackgroundWriter(Stream destination, int bufferSize)
			: this(destination, bufferSize, ThreadPriority.Normal)
		{
		}

		#endregion

		#region Methods

		private void doWork(ITaskState taskState, object[] parameters)
		{
			try
			{
				List<WaitHandle> waitHandles = new List<WaitHandle>();
				waitHandles.Add(readyToReadEvent);
				waitHandles.Add(taskState.GetAbortedEvent());
				WaitHandle[] waitHandlesArray = waitHandles.ToArray();

				do
				{
					WaitHandle.WaitAny(waitHandlesArray);

					// WaitAny also returns when the task is aborted; this check separates a real
					// handoff from an abort, so nothing is copied in the abort case.
					if (readyToReadEvent.WaitOne(0, false))
					{
						stream.Seek(0, SeekOrigin.Begin);
						int n;

						do
						{
							n = stream.Read(this.buffer, 0, internalBufferSize);

							if (0 < n)
							{
								destination.Write(this.buffer, 0, n);
							}
						}
						while (0 < n);

						stream.Close();
						// A new empty stream makes the next Write start at position 0; bufferSize
						// only sets its initial capacity.
						stream = new MemoryStream(this.bufferSize);
					}

					readyToReadEvent.Reset();
					readyToWriteEvent.Set();
				}
				while (!taskState.IsAborted);
			}
			finally
			{
				// Releases a Write or dispose blocked on readyToWriteEvent if the worker loop
				// throws or ends.
				readyToWriteEvent.Set();
			}
		}

		public void Write(byte[] buffer)
		{
			if (isOpen)
			{
				// A failure from an earlier copy is rethrown here, before waiting, instead of
				// waiting on a worker that has stopped.
				if (worker.ExecutionException != null)
				{
					throw worker.ExecutionException;
				}

				// Blocks until the previous buffer has been copied out, so the in-memory stream is
				// not used by both threads at once.
				readyToWriteEvent.WaitOne();
				int n = buffer.Length;
				stream.Write(buffer, 0, n);
				// Counts bytes accepted by Write; they may not yet have reached the destination.
				bytesWrittenToDestination += n;
				readyToWriteEvent.Reset();
				readyToReadEvent.Set();
			}
			else
			{
				throw new PelridorInvalidOperationException(Properties.GlobalResources.StreamIsClosedError);
			}
		}

		private void dispose(bool disposing)
		{
			if (!isDisposed)
			{
				// Waits until the last handed-over buffer has been copied before the worker is
				// aborted.
				readyToWriteEvent.WaitOne();

				if (worker != null)
				{
					worker.Abort();
					worker.Close();
					// Kept in a field so ExecutionException can still be read after the worker
					// reference is dropped.
					executionException = worker.ExecutionException;
					worker = null;
				}

				if (stream != null)
				{
					stream.Close();
					stream = null;
				}

				readyToReadEvent.Close();
				readyToWriteEvent.Close();

				buffer = null;
				isOpen = false;
				isDisposed = true;
			}
		}

		#endregion

		#region Properties

		public long BytesWritten
		{
			get
			{
				if (isOpen)
				{
					return bytesWrittenToDestination;
				}
				else
				{
					throw new PelridorInvalidOperationException(Properties.GlobalResources.StreamIsClosedError);
				}
			}
		}

		public Exception ExecutionException
		{
			get
			{
				// The worker's failure is only available once the writer is closed.
				if (!isOpen)
				{
					return executionException;
				}
				else
				{
					throw new PelridorInvalidOperationException(Properties.GlobalResources.StreamIsOpenError);
				}
			}
		}

		#endregion

		#region IDisposable Members

		public void Close()
		{
			dispose(false);
		}

		public void Dispose()
		{
			dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
