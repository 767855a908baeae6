/*
 * Finds devices on the local network. For each IPv4 address of this machine, a UDP socket bound to
 * that address broadcasts a finder request on port 8097 and turns replies into device records. A
 * record is kept only if its host name is not already in the shared list and its settings service
 * answers a status request over HTTP; DeviceFound is then raised for it. Find runs this search
 * synchronously and ends by raising SearchingCompleted. BeginFind queues on the thread pool either
 * that search or a single check of localhost.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using NLog;
using System.Threading;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using System.IO;
using Pelridor.Client.GlobalSettings;
using Pelridor.Common;
using Pelridor.Common.Net;
using Pelridor.Common.Threading;

namespace Pelridor.Client.Common
{
  public class QNAPDevice
  {
    // -------------------------------------------------------------------------
    private QNAPDevice() { }

    // -------------------------------------------------------------------------
    public QNAPDevice(String name, String model, String hostName, String serialNumber)
    {
      this.Name = name;
      this.Model = model;
      this.HostName = hostName;
      this.SerialNumber = serialNumber;
    }

    // -------------------------------------------------------------------------
    public String Name { get; private set; }
    public String Model { get; private set; }
    public String HostName { get; private set; }
    public String SerialNumber { get; private set; }
  }

  public static class QNAPFinder
  {
    // -------------------------------------------------------------------------
    public delegate void DeviceFoundEvent(QNAPDevice device);
    /// <summary>
    /// Raised from tryAddDevice on the searching thread, which is a thread-pool thread when the
    /// search starts through BeginFind, and only after the device passed the status check.
    /// </summary>
    public static event DeviceFoundEvent DeviceFound = null;

    // -------------------------------------------------------------------------
    public delegate void SearchingCompletedEvent();
    public static event SearchingCompletedEvent SearchingCompleted = null;

    // -------------------------------------------------------------------------
    public delegate void SearchingFailedEvent(Exception ex);
    /// <summary>
    /// Raised once for each address whose search throws; Find still goes on to the next address.
    /// </summary>
    public static event SearchingFailedEvent SearchingFailed;

    // -------------------------------------------------------------------------
    static readonly Int32 qnapFinderPort = 8097;
    static readonly Logger nlogger = LogManager.GetCurrentClassLogger();
    static object publicLock = new object();
    /// <summary>
    /// Shared list guarded by publicLock and cleared at the start of each per-address search, so
    /// duplicate checks only see devices from the current address (or those added by
    /// tryAddLocalhostDevice).
    /// </summary>
    static List<QNAPDevice> devices = new List<QNAPDevice>();

    // -------------------------------------------------------------------------
    static private Boolean certificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {          
      // SslPolicyErrors is a flag set, so a chain error combined with a name mismatch fails the
      // equality test and is rejected even when self-signed certificates are allowed.
      return sslPolicyErrors == SslPolicyErrors.None ? true : (sslPolicyErrors == SslPolicyErrors.RemoteCertificateChainErrors && GlobalSettings.BrandServers.SelfSignedCertificate);
    }

    // -------------------------------------------------------------------------
    static QNAPFinder()
    {
      // ServicePointManager is process-wide, so once this class is first used, this callback
      // governs certificate checks for every HttpWebRequest in the process.
      System.Net.ServicePointManager.ServerCertificateValidationCallback = certificateValidationCallback;
     }

    // -------------------------------------------------------------------------
    static String getServerStatus(Uri serverHost)
    {
      String str = null;

      System.Net.HttpWebRequest httpWebRequest = WebRequest.Create(serverHost.GetUri("getStatus")) as HttpWebRequest;
      // A 10 s timeout; a failed connection or an HTTP error status makes GetResponse throw, and
      // tryAddDevice catches that and drops the device.
      httpWebRequest.Timeout = 10000;
      httpWebRequest.Method = "GET";
      using (WebResponse httpWebResponse = httpWebRequest.GetResponse())
      {
        using (Stream responseStream = httpWebResponse.GetResponseStream())
        {
          str = new StreamReader(responseStream).ReadToEnd();
        }
      }

      return str;
    }

    // -------------------------------------------------------------------------
    static void tryAddDevice(QNAPDevice device)
    {
      Boolean duplicates = false;
      foreach(QNAPDevice qDevice in devices)
      {
        // Host names are compared with case-sensitive ordinal equality.
        if (qDevice.HostName.Equals(device.HostName))
        {
          duplicates = true;
          break;
        }
      }

      if (!duplicates)
      {
        try
        {
          Uri serverHost;
          // The status port depends on the brand: 45558 for "Eldalin", 55555 for every other
          // brand.
          if (GlobalSettings.BrandParameters.BrandName =="Eldalin")
             serverHost = Pelridor.Common.GlobalSettings.Services.GetServiceUri(Pelridor.Common.GlobalSettings.ServiceType.QNAP_SETTINGS_SERVICE, 
            Protocol.HTTP, device.HostName, 45558);
          else
           serverHost = Pelridor.Common.GlobalSettings.Services.GetServiceUri(Pelridor.Common.GlobalSettings.ServiceType.QNAP_SETTINGS_SERVICE,
            Protocol.HTTP, device.HostName, 55555);
            
          
          // Reaching this test means the status request completed without throwing, and the
          // response body was read.
          if (getServerStatus(serverHost) != null)
          {
            devices.Add(device);
            if (DeviceFound != null)
              DeviceFound(device);
          }
        }
        catch (Exception ex)
        {
          nlogger.ErrorException("onDeviceAdded", ex);
        }
      }
    }

    // -------------------------------------------------------------------------
    static QNAPDevice[] find(IPAddress address)
    {
      lock (publicLock)
      {
        devices.Clear();
        

        Exception deferredException = null;
        try
        {
          // Binding to this specific local address sends the broadcast out through that interface;
          // if binding fails, the catch below reports the failure.
          using (System.Net.Sockets.UdpClient client = new System.Net.Sockets.UdpClient(new IPEndPoint(address, qnapFinderPort)))
          {
            Byte[] request = new FinderRequest().RequestBytes;
            IPEndPoint remoteHost = new IPEndPoint(IPAddress.Broadcast, qnapFinderPort);

            client.MulticastLoopback = false;
            client.Send(request, request.Length, remoteHost);

            // Timing: each pass waits 250 ms and reads at most one datagram. If nothing is queued,
            // it waits a further 3 s, and the loop ends if still nothing has arrived. A search
            // with no replies therefore takes about 3.25 s.
            do
            { 
              ThreadUtils.Wait(TimeSpan.FromMilliseconds(250));

              if (0 < client.Available)
              {
                // Receive overwrites this endpoint with the sender's address.
                remoteHost = new IPEndPoint(IPAddress.Any, qnapFinderPort);
                Byte[] response = client.Receive(ref remoteHost);

                FinderResponse srsp = new FinderResponse(remoteHost, response);
                QNAPDevice device = new QNAPDevice(srsp.Name, srsp.Model, srsp.HostName, srsp.MAC);
                // Replies with an empty name or model are dropped before any HTTP request is made.
                if (!String.IsNullOrEmpty(device.Name) && !String.IsNullOrEmpty(device.Model))
                  tryAddDevice(device);
              }

              if (client.Available == 0)
              {
                ThreadUtils.Wait(TimeSpan.FromSeconds(3));
              }
            } while (0 < client.Available);
          }
        }
        catch (Exception ex)
        {
          deferredException = ex;
          nlogger.ErrorException(ex.Message, ex);
        }
        finally
        {
          // The failure is reported after logging, and any devices already found are still
          // returned below.
          if (deferredException != null && SearchingFailed != null)
            SearchingFailed(deferredException);
        }

        // Returns a copy, so clearing the list in a later search cannot change the caller's array.
        return devices.ToArray();
      }
    }
    
    // -------------------------------------------------------------------------
    public static QNAPDevice[] Find()
    {
      // Collects results across all addresses; this shadows the static field of the same name.
      List<QNAPDevice> devices = new List<QNAPDevice>();
      try
      {
        foreach (IPAddress address in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
        {
          if (address.AddressFamily == AddressFamily.InterNetwork)
          {
            devices.AddRange(find(address));
          }
        }
      }
      catch (Exception ex)
      {
        nlogger.ErrorException(ex.Message, ex);
      }
      finally
      {
        // Raised from finally, so it fires even when enumerating addresses failed.
        if (SearchingCompleted != null)
          SearchingCompleted();
      }
      return devices.ToArray();
    }
    
    // -------------------------------------------------------------------------
    public static void BeginFind()
    {
      try
      {
        // When a local server instance is available, only localhost is probed and no broadcast is
        // sent; SearchingCompleted is not raised on this path.
        if (Pelridor.Common.Runtime.ServerInstance.IsAvailable())
        {
          ThreadPool.QueueUserWorkItem((object state) =>
          {
            tryAddLocalhostDevice();
          });
        }
        else
        {
          ThreadPool.QueueUserWorkItem((object state) =>
          {
            Find();
          });
        }
      }
      catch (Exception ex)
      {
        nlogger.ErrorException("BeginFind", ex);
      }
    }

    // -------------------------------------------------------------------------
    static void tryAddLocalhostDevice()
    {
      try
      {
        // Uses the first interface's physical address; if there is no interface, the indexer
        // throws and the exception is logged.
        PhysicalAddress mac = NetworkInterface.GetAllNetworkInterfaces()[0].GetPhysicalAddress();
        // The lock is needed because tryAddDevice reads and appends to the shared list, which find
        // may be clearing concurrently.
        lock (publicLock)
        {
          tryAddDevice(new QNAPDevice(
            Dns.GetHostName(),
            String.Empty,
            "localhost",
            mac.ToString()));
        }
      }
      catch (Exception ex)
      {
        nlogger.ErrorException("tryAddLocalhostDevice", ex);
      }
    }

  }
}
