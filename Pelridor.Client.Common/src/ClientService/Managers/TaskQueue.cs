using System;
using System.Collections.Generic;
using System.Threading;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Runs queued work on at most a given number of threads at once: RunNext waits for a free
    /// slot. The first exception a task throws is kept in ExecutionException for the caller to
    /// rethrow.
    /// </summary>
    class TaskQueue
    {
        private readonly SemaphoreSlim slots;
        private readonly List<Thread> threads = new List<Thread>();
        private bool aborted;

        public TaskQueue(int size)
        {
            size = Math.Max(1, size);
            slots = new SemaphoreSlim(size, size);
        }

        public Exception ExecutionException { get; private set; }

        public void RunNext(WaitCallback task, object state)
        {
            slots.Wait();
            lock (threads)
            {
                if (aborted)
                {
                    slots.Release();
                    return;
                }

                Thread thread = new Thread(() =>
                {
                    try
                    {
                        task(state);
                    }
                    catch (ThreadAbortException)
                    {
                    }
                    catch (Exception exception)
                    {
                        lock (threads)
                        {
                            if (ExecutionException == null)
                                ExecutionException = exception;
                        }
                    }
                    finally
                    {
                        slots.Release();
                    }
                });
                thread.IsBackground = true;
                threads.RemoveAll(item => !item.IsAlive);
                threads.Add(thread);
                thread.Start();
            }
        }

        /// <summary>
        /// Stops the running tasks and starts no more.
        /// </summary>
        public void AbortAll()
        {
            lock (threads)
            {
                aborted = true;
                foreach (Thread thread in threads)
                {
                    if (thread.IsAlive)
                        thread.Abort();
                }
            }
        }

        public void WaitAll()
        {
            Thread[] running;
            lock (threads)
            {
                running = threads.ToArray();
            }
            foreach (Thread thread in running)
            {
                thread.Join();
            }
        }
    }
}
