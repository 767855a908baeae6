using System;
using System.Diagnostics;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NLog;

using Pelridor.Common.Threading;
using Pelridor.Common.GlobalSettings;
using Pelridor.Client.Common;
using Pelridor.Client.ClientService.Managers;
using System.Net.NetworkInformation;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Sends a UDP broadcast on the local subnet every HeartbeatPeriod ms so listeners can find
    /// this machine.
    /// </summary>
    public class HeartbeatManager
    {
        private static readonly int HeartbeatPeriod;
        private static NLog.Logger nlogger;

        private static HeartbeatManager instance;
        private bool isRunning;
        private ThreadWorker worker;
        
        /// <summary>
        /// Finds the mask of the interface that owns the first IPv4 host address; it throws if
        /// there is no IPv4 address at all, since hostIP is then null.
        /// </summary>
        private static IPAddress getHostMask()
        {
            foreach (NetworkInterface n in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                IPAddress hostIP = getHostIP();

                foreach (UnicastIPAddressInformation u in n.GetIPProperties().UnicastAddresses)
                {
                    if (u.Address.ToString() == hostIP.ToString())
                    {
                        return u.IPv4Mask;
                    }
                }
            }
            return null;
        }

        private static IPAddress getHostIP()
        {
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip;
                }
            }
            return null;
        }

        private static IPAddress getBroadcastIP()
        {
            IPAddress hostMask = getHostMask();
            IPAddress hostIP = getHostIP();

            if (hostMask == null || hostIP == null)
            {
                return null;
            }

            byte[] negMask = new byte[4] { 0, 0, 0, 0 };
            byte[] broadcastIP = new byte[4] { 0, 0, 0, 0 };

            for (int i = 0; i < 4; i++)
            {
                negMask[i] = (byte)(~hostMask.GetAddressBytes()[i]);
                broadcastIP[i] = (byte)(hostIP.GetAddressBytes()[i] | negMask[i]);
            }

            return new IPAddress(broadcastIP);
        }

        static HeartbeatManager()
        {
            HeartbeatPeriod = 30000;
            nlogger = NLog.LogManager.GetCurrentClassLogger();
            instance = new HeartbeatManager();
            
        }

        private void doWork(ITaskState taskState, object[] parameters)
        {
            ManualResetEvent abortedEvent = taskState.GetAbortedEvent();

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            // prev starts at the period, so the first heartbeat goes out after the first
            // one-second wait rather than a full period.
            long prev = HeartbeatPeriod;

            while (!taskState.IsAborted)
            {
                // Waits in 1 s steps so an abort is noticed within about a second instead of after
                // up to 30 s.
                bool aborted = abortedEvent.WaitOne(1000, false);

                if(!aborted && HeartbeatPeriod <= prev)
                {
                    try
                    {
                        using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                        {
                            socket.EnableBroadcast = true;
                            IPEndPoint ipep;
                            string msg;
                            byte[] msgBytes;

                            // The broadcast address is looked up again on each send, so address
                            // changes are picked up; with no address, nothing is sent.
                            IPAddress broadcastIP = getBroadcastIP();
                            if (broadcastIP != null)
                            {
                                ipep = new IPEndPoint(broadcastIP, Pelridor.Common.GlobalSettings.Parameters.HeartbeatsServiceListeningPort);
                                msg = String.Format(Pelridor.Common.GlobalSettings.Parameters.HeartbeatMessageBodyFormat, System.Environment.MachineName, Pelridor.Client.Net.Repository.HardwareId.CurrentMachine.Value);
                                msgBytes = Encoding.UTF8.GetBytes(msg);

                                socket.SendTo(msgBytes, ipep);
                                socket.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        nlogger.ErrorException(ex.Message, ex);
                    }

                    // The timer restarts even after a failed send, so errors are logged at most
                    // once per period.
                    stopWatch.Reset();
                    stopWatch.Start();
                }
                prev = stopWatch.ElapsedMilliseconds;

            }//while
        }

        private HeartbeatManager()
        {
            this.worker = null;
            this.isRunning = false;
        }

        public static HeartbeatManager Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Start/Run HeartbeatService
        /// </summary>
        public void Start()
        {
            // Each Start creates a new worker without stopping any existing one, so Start should
            // be paired with Stop.
            this.worker = new ThreadWorker(new WorkerTask(new WorkerTask.TargetProc(doWork), "Heartbeat Service", new object[0]),
                BackupHelper.UserSettingsThreadPriority, true);
            worker.Begin();
            this.isRunning = true;
        }

        /// <summary>
        /// Stop HeartbeatSource
        /// </summary>
        public void Stop()
        {
            worker.Abort();
            worker.Close();
            this.isRunning = false;
        }

        /// <summary>
        /// Is HeartbeatSource Running
        /// </summary>
        public bool IsRunning
        {
            get
            {
                return isRunning;
            }
        }
    }
}
