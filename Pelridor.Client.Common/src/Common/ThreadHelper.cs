/*
 * Starts worker threads, each paired with a new manual-reset exit event. Stops them by signalling
 * that event, waiting up to one minute, then aborting. The thread procedure is not given the
 * event, so the caller must make it reachable to the thread for the signal to matter.
 */
using System;
using System.Threading;

namespace Pelridor.Client.Common
{
  /// <summary>
  /// Provides functionality of starting and stopping working threads
  /// </summary>
  public static class ThreadHelper
  {
    private const Int32 THREAD_EXIT_TIMEOUT = 60000;

    // -------------------------------------------------------------------------
    public static void StartThread(out Thread thread, out ManualResetEvent exitEvent, ThreadStart threadProc)
    {
      exitEvent = new ManualResetEvent(false);
      thread = new Thread(threadProc);
      thread.IsBackground = true;
      thread.Start();
    }
    
    // -------------------------------------------------------------------------
    public static void StartThread(out Thread thread, out ManualResetEvent exitEvent, ParameterizedThreadStart threadProc, Object parameter)
    {
      exitEvent = new ManualResetEvent(false);
      // Unlike the other overload, this thread is not marked as background, so it keeps the
      // process alive until it returns.
      thread = new Thread(threadProc);
      thread.Start(parameter);
    }

    // -------------------------------------------------------------------------
    public static void StopThread(Thread thread, ManualResetEvent exitEvent)
    {
      try { exitEvent.Set(); }
      catch { }

      try
      {
        if (thread.Join(THREAD_EXIT_TIMEOUT) == false)
        {
          try { thread.Abort(); }
          catch { }
        }
      }
      catch { }

      try { exitEvent.Close(); }
      catch { }
    }

  }
}
