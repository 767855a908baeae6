/*
 * Finds storage devices on the local network by UDP broadcast. BeginFind binds a client on port
 * 7600 to the first IPv4 address of each up interface that is not loopback,
 * sends a two-byte probe to the limited broadcast address, and passes the clients to a thread-pool
 * loop. That loop reads waiting datagrams and splits each into CRLF-separated key/value lines. It
 * fills a QNAPDevice through SetProperty and raises DeviceFound, and it stops with
 * SearchingCompleted after ten seconds or once EndThread is set. The events are static, so
 * handlers stay attached across searches; bind or send failures reach them on the caller's thread,
 * all others on a pool thread.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;

namespace Pelridor.Client.Common
{
    public class QNAPFinder
    {
        /// <summary>
        /// Serves both as the local port each client binds to and as the destination port of the
        /// probe, so replies come back on the same bound sockets. A second bind to this port on the
        /// same address fails with AddressAlreadyInUse.
        /// </summary>
        private const int QNAPCCMPort = 7600;
        /// <summary>
        /// Holds the latest search; each BeginFind replaces it, while the receive loop works on the
        /// instance handed to it, so an earlier loop keeps its own clients and deadline.
        /// </summary>
        private static QNAPFinderInfo qnapFinderInfo;
        public delegate void DeviceFoundEvent(QNAPDevice qnapDevice);
        public static event DeviceFoundEvent DeviceFound;
        public delegate void SearchingCompletedEvent();
        public static event SearchingCompletedEvent SearchingCompleted;
        public delegate void SearchingFailedEvent(Exception ex);
        public static event SearchingFailedEvent SearchingFailed;

        /// <summary>
        /// Subscribers must be attached before the call, because a failed bind or send raises
        /// SearchingFailed synchronously here; the failing interface is then skipped and the rest
        /// still get probes. Returns as soon as the probes are sent.
        /// </summary>
        public static void BeginFind()
        {
            qnapFinderInfo = new QNAPFinderInfo();
            qnapFinderInfo.StartTime = DateTime.Now;
            foreach (NetworkInterface nwIf in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nwIf.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && nwIf.OperationalStatus == OperationalStatus.Up)
                {
                    IPInterfaceProperties ipIf = nwIf.GetIPProperties();
                    IPAddress ipAdress = null;
                    // Only the first IPv4 unicast address is used; an interface with IPv6
                    // addresses only ends with null and is skipped.
                    foreach (UnicastIPAddressInformation ucIPAdressInfo in ipIf.UnicastAddresses)
                    {
                        if (ucIPAdressInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            ipAdress = ucIPAdressInfo.Address;
                            break;
                        }
                    }
                    if (ipAdress == null)
                        continue;
                    UdpClient udpClient = null;
                    try
                    {
                        // Binding to the interface address rather than Any ties the probe's source
                        // and the replies to that adapter. The client is kept in the list for the
                        // receive loop and is not closed here.
                        udpClient = new UdpClient(new IPEndPoint(ipAdress, QNAPCCMPort));
                        byte[] msg = new byte[2] { 17, 85 };
                        // The limited broadcast address reaches every host on the adapter's
                        // segment without knowing its subnet.
                        IPAddress multIP = IPAddress.Parse("255.255.255.255");
                        IPEndPoint multEP = new IPEndPoint(multIP, QNAPCCMPort);
                        udpClient.Send(msg, msg.Length, multEP);
                        qnapFinderInfo.UdpClientList.Add(udpClient);
                    }
                    catch (Exception ex)
                    {
                        if (udpClient != null)
                            udpClient.Close();
                        if (SearchingFailed != null)
                            SearchingFailed(ex);
                    }
                }
            }

            // Receiving starts only after every probe has gone out, on a pool thread that gets
            // this search's info object as its state.
            ThreadPool.QueueUserWorkItem(receive, qnapFinderInfo);
        }
    

        /// <summary>
        /// Polls the bound clients until the deadline or EndThread. Available is checked first so
        /// Receive never blocks, and Thread.Sleep(0) only yields, so the loop keeps spinning
        /// between datagrams.
        /// </summary>
        private static void receive(object stateInfo)
        {
            QNAPFinderInfo qnapFinderInfo = stateInfo as QNAPFinderInfo;
            IPEndPoint remoteEndpoint = new IPEndPoint(IPAddress.Any, QNAPCCMPort);
            while (true)
            {
                // Both exits raise SearchingCompleted exactly once, from this pool thread, so UI
                // handlers must marshal to their own thread.
                if (qnapFinderInfo.EndThread)
                {
                    closeClients(qnapFinderInfo);
                    if (SearchingCompleted != null)
                        SearchingCompleted();
                    break;
                }
                else
                {
                    // The deadline is measured from StartTime set in BeginFind, not from when this
                    // loop began: a search started at time T ends on the first pass at or after T
                    // plus 10 seconds.
                    if ((DateTime.Now - qnapFinderInfo.StartTime).TotalSeconds >= 10.0)
                    {
                        closeClients(qnapFinderInfo);
                        if (SearchingCompleted != null)
                            SearchingCompleted();
                        break;
                    }
                }
                foreach (UdpClient udpClient in qnapFinderInfo.UdpClientList)
                {
                    int count = udpClient.Available;
                    if (count > 0)
                    {
                        try
                        {
                            // Receive overwrites remoteEndpoint with the sender's address; nothing
                            // reads it afterwards.
                            Byte[] bytes = udpClient.Receive(ref remoteEndpoint);
                            // Encoding.Default is the machine's ANSI code page, so non-ASCII names
                            // decode according to local settings.
                            string strReceive = Encoding.Default.GetString(bytes);
                            string[] array = System.Text.RegularExpressions.Regex.Split(strReceive, "\r\n");
                            QNAPDevice qnapDevice = new QNAPDevice();
                            foreach (string str in array)
                            {
                                int index = str.IndexOf("=");
                                if (index == -1)
                                    continue;
                                string key = str.Substring(0, index);
                                // The value starts two characters after '='. For "Name= box1" the
                                // key is "Name" and the value is "box1". A line that ends right
                                // after '=' makes Substring throw ArgumentOutOfRangeException, so
                                // the general catch reports it and the whole datagram is dropped.
                                string value = str.Substring(index + 2, str.Length - index - 2);
                                SetProperty(ref qnapDevice, key, value);
                            }
                            // One event is raised per datagram, even when no key matched, in which
                            // case every field keeps its default.
                            if (DeviceFound != null)
                                DeviceFound(qnapDevice);
                        }
                        catch (System.Net.Sockets.SocketException ex)
                        {
                            //ERROR CODE 995   - The I/O operation has been aborted because of either a thread exit or an application request
                            //ERROR CODE 10054 - Connection reset by remote host (Only on Windows 7)
                            if (!ex.SocketErrorCode.Equals(SocketError.OperationAborted) & !ex.SocketErrorCode.Equals(SocketError.ConnectionReset))
                            {
                                // Any other socket error is reported, and the loop carries on with
                                // the next client.
                                if (SearchingFailed != null)
                                    SearchingFailed(ex);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Parse failures from SetProperty end up here (FormatException,
                            // OverflowException, ArgumentException from Enum.Parse). A reply with
                            // one malformed numeric field is therefore reported as a failure
                            // instead of as a found device.
                            if (SearchingFailed != null)
                                SearchingFailed(ex);
                        }
                    }
                }
                Thread.Sleep(0);
            }
        }
        private static void closeClients(QNAPFinderInfo info)
        {
            foreach (UdpClient udpClient in info.UdpClientList)
                udpClient.Close();
        }
        /// <summary>
        /// Maps one reply key to a property. Keys are trimmed and matched case-sensitively, and
        /// values are stored as given. Unknown keys are ignored, and a repeated key overwrites the
        /// earlier value.
        /// </summary>
        static void SetProperty(ref QNAPDevice device, string key, string value)
        {
            switch (key.Trim())
            {
                case "SN":
                    device.Serial = value;
                    break;
                case "Key":
                    device.UpdateCheckSum = value;
                    break;
                case "Name":
                    device.Name = value;
                    break;
                case "Model":
                    device.Model = value;
                    break;
                case "Location":
                    device.Location = value;
                    break;
                case "Version":
                    device.Firmware = value;
                    break;
                case "Workgroup":
                    device.Workgroup = value;
                    break;
                case "Memory":
                    // Numeric fields use Int32.Parse with the current culture; an empty,
                    // non-numeric or out-of-range value throws and aborts the datagram in receive.
                    device.MemorySize = Int32.Parse(value);
                    break;
                case "LinkSpeed":
                    device.LinkSpeed = Int32.Parse(value);
                    break;
                case "wzLinkSpeed":
                    // Enum.Parse accepts the names "Down" and "Up" (case-sensitive) or any integer
                    // text. "1" gives Up, and "5" gives an undefined LinkStatus value without
                    // throwing.
                    device.LinkStatus = (LinkStatus)Enum.Parse(typeof(LinkStatus), value);
                    break;
                case "SystemTemper":
                    device.SystemTemperature = Int32.Parse(value);
                    break;
                case "CPUTemper":
                    device.CPUTemperature = Int32.Parse(value);
                    break;
                case "SystemFan":
                    device.SystemFan = Int32.Parse(value);
                    break;
                case "HWFan":
                    device.HWFan = Int32.Parse(value);
                    break;
                case "PS1Status":
                    device.PSOneStatus = Int32.Parse(value);
                    break;
                case "PS2Status":
                    device.PSTwoStatus = Int32.Parse(value);
                    break;
                case "CPUUsage":
                    device.CPUUsage = Int32.Parse(value);
                    break;
                case "TotalMem":
                    device.MemoryTotal = Int32.Parse(value);
                    break;
                case "FreeMem":
                    device.MemoryFree = Int32.Parse(value);
                    break;
                case "FolderCount":
                    device.FolderCount = Int32.Parse(value);
                    break;
                case "ShareCount":
                    device.ShareCount = Int32.Parse(value);
                    break;
                case "IPAddress":
                    device.IPAddress = value;
                    break;
                case "IP1":
                    device.IPAddress1 = value;
                    break;
                case "IP2":
                    device.IPAddress2 = value;
                    break;
                case "IP3":
                    device.IPAddress3 = value;
                    break;
                case "IP6":
                    device.IPAddress4 = value;
                    break;
                case "IP8":
                    device.IPAddress5 = value;
                    break;
                case "IP7":
                    device.IPAddress6 = value;
                    break;
                case "IP9":
                    device.IPAddress7 = value;
                    break;
                case "IP4":
                    device.IPAddress8 = value;
                    break;
                case "IP5":
                    device.IPAddress9 = value;
                    break;
                case "MAC":
                    device.MAC = value;
                    break;
                case "MAC1":
                    device.MAC1 = value;
                    break;
                case "MAC2":
                    device.MAC2 = value;
                    break;
                case "MAC3":
                    device.MAC3 = value;
                    break;
                case "MAC6":
                    device.MAC4 = value;
                    break;
                case "MAC8":
                    device.MAC5 = value;
                    break;
                case "MAC7":
                    device.MAC6 = value;
                    break;
                case "MAC9":
                    device.MAC7 = value;
                    break;
                case "MAC4":
                    device.MAC8 = value;
                    break;
                case "MAC5":
                    device.MAC9 = value;
                    break;
            }
        }
    }
}
