/*
 * Allows one running copy per identifier through a named mutex whose ownership is requested in the
 * constructor. It also lets a second copy bring the first copy's window forward or terminate it.
 * IsSingleInstance reports whether this object got the mutex. Dispose, or the finalizer if Dispose
 * was not called, releases the mutex only when owned.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace Pelridor.Client.ClientApplication
{
    public class SingleProgramInstance : IDisposable
    {
        /// <summary>
        /// The ShowWindow command value that restores a minimized window.
        /// </summary>
        const int SW_RESTORE = 9;
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd); 
        [DllImport("user32.dll")]        
        static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow); 
        [DllImport("user32.dll")]        
        static extern bool IsIconic(IntPtr hWnd);
        Mutex _processSync;
        /// <summary>
        /// True only from a constructor call that obtained ownership until Release runs.
        /// </summary>
        bool _owned = false;

        public SingleProgramInstance()
        {
            _processSync = new Mutex(true, Assembly.GetExecutingAssembly().GetName().Name, out _owned);     
        }

        public SingleProgramInstance(string identifier)
        {
            // The mutex name is the executing assembly's name followed by the identifier, so
            // different identifiers don't block each other. The out flag is true only when this
            // call created the mutex and so holds it.
            _processSync = new Mutex(true,(Assembly.GetExecutingAssembly().GetName().Name + identifier) ,out _owned);
        }

        /// <summary>
        /// ReleaseMutex on a thread that does not own the mutex throws ApplicationException, which
        /// is ignored here.
        /// </summary>
        ~SingleProgramInstance()
        {
            try
            {
                Release();
            }
            catch (ApplicationException)
            {
            }
        }

        public bool IsSingleInstance
        {
            get { return _owned; }
        }

        /// <summary>
        /// Acts on the first other process named after the executing assembly: if it has no main
        /// window it stops; otherwise it restores the window when minimized and brings it to the
        /// foreground.
        /// </summary>
        public void RaiseOtherProcess()
        {
            Process currentProcess = Process.GetCurrentProcess();

            foreach (Process p in Process.GetProcessesByName(Assembly.GetExecutingAssembly().GetName().Name))
            {
                if (currentProcess.Id != p.Id)
                {
                    IntPtr hWnd = p.MainWindowHandle;
                    if (hWnd == IntPtr.Zero) return;
                    if (IsIconic(hWnd)) ShowWindowAsync(hWnd, SW_RESTORE);
                    SetForegroundWindow(hWnd);
                    return;
                }
            }
        }

        //-------------------Syvafen change -------------------------

        public void KillOtherProcess()
        {
            Process currentProcess = Process.GetCurrentProcess();

            // Unlike RaiseOtherProcess, this matches the entry assembly's name. It kills each
            // other process found but stops at the first one that has no main window.
            foreach (Process p in Process.GetProcessesByName(Assembly.GetEntryAssembly().GetName().Name))
            {
                if (currentProcess.Id != p.Id)
                {
                    if (p.MainWindowHandle == IntPtr.Zero) return;
                    p.Kill();
                }
            }
        }

        //-------------------Syvafen change end--------------------------

        private void Release()
        {
            if (_owned)
            {
                _processSync.ReleaseMutex();
                // Clearing the flag keeps a later Dispose or the finalizer from releasing the
                // mutex a second time.
                _owned = false;
            }
        }

        public void Dispose()
        {
            // Release comes before Close because ownership is tied to the open handle;
            // SuppressFinalize then keeps the finalizer from touching the closed mutex.
            Release();
            _processSync.Close();
            GC.SuppressFinalize(this);
        }
    }
}
