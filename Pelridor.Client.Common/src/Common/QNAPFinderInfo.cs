/*
 * Holds one search's state: the start time for the ten-second cutoff, a stop flag the receive loop
 * polls, and the bound UDP clients it reads from.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Pelridor.Client.Common
{
    public class QNAPFinderInfo
    {
       private bool endThread;
        public bool EndThread { set { endThread = value; } get { return endThread; } }
        private DateTime Time;
        public DateTime StartTime { set { Time = value; } get { return Time; } }
        private readonly List<UdpClient> udpClientList = new List<UdpClient>();
        public List<UdpClient> UdpClientList { get { return udpClientList; } }
    }
}
