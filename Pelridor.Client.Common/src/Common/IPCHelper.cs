/*
 * Sets up .NET Remoting channels so this process can host singleton services or reach services
 * hosted elsewhere. Server setup registers a TCP or IPC channel on a port, then publishes each
 * given type as a well-known singleton named after the type. Client setup registers an outbound
 * TCP or IPC channel, after which ConnectToService returns a proxy for a URI. The TCP server
 * channel and the TCP client channel are kept in static fields, and StopServer and the
 * parameterless CloseClientChannel act on them, so the last call to each setup method wins.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace Pelridor.Client.Common
{
  /// <summary>
  /// Provides functionality for communicating with external services using IPC channel
  /// </summary>
  public static class IPCHelper
  {
    /// <summary>
    /// Ten minutes in milliseconds, applied as both the connection timeout and the call timeout on
    /// the TCP client channels.
    /// </summary>
    const Int32 REMOTING_TIMEOUT = 600000;

    // -------------------------------------------------------------------------
    static TcpServerChannel ipcService; 

    // -------------------------------------------------------------------------
    public static void SetupServer(Int32 portNumber, params System.Type[] servicesToRegister)
    {
      //Register as an IPC server
      if ((ipcService = RegisterServerChannel(portNumber)) == null)
      {
        return;
      }

      // Services are registered only after the channel. Each is reachable at its simple type name
      // as the object URI, and one shared instance serves every caller.
      foreach (Type type in servicesToRegister)
      {
        RegisterService(type, type.Name);
      }
    }

    // -------------------------------------------------------------------------
    public static void StopServer()
    {
      // Only stops listening; the channel stays registered with ChannelServices and the field
      // keeps its reference.
      if (null != ipcService)
        ipcService.StopListening(null);
    }

    // -------------------------------------------------------------------------
    public static void SetupServerIcp(Int32 portNumber, params System.Type[] servicesToRegister)
    {
      //Register as an IPC server
      if (RegisterServerIpcChannel(portNumber) == null)
      {
        return;
      }

      // The IPC channel is not stored, so StopServer has no effect on it.
      foreach (Type type in servicesToRegister)
      {
        RegisterService(type, type.Name);
      }
    }
    // -------------------------------------------------------------------------
    public static void SetupClient(String portName)
    {
      //Register as a client
      tcpClientChannel = RegisterClientChannel();
    }
// -------------------------------------------------------------------------
    public static TcpClientChannel SetupClientCM(String portName)
    {
      //Register as a client
      tcpClientChannel = RegisterClientChannelCM();
      // Also stored in the shared field, so the parameterless CloseClientChannel acts on this
      // channel too.
      return tcpClientChannel;
    }
      
      
    // -------------------------------------------------------------------------
    public static  void CloseClientChannel(TcpClientChannel tcpClientChannel)
    {
        if (tcpClientChannel != null)
        {
           ChannelServices.UnregisterChannel(tcpClientChannel);
        }
        
    }
    // -------------------------------------------------------------------------
    public static  void CloseClientChannel()
    {
        // Unregisters the channel from the last SetupClient or SetupClientCM call without clearing
        // the field.
        if (tcpClientChannel != null)
        {
           ChannelServices.UnregisterChannel(tcpClientChannel);
        }

    }

    // -------------------------------------------------------------------------
    public static void SetupClientIcp(String portName)
    {
      //Register as a client
      RegisterClientIcpChannel();
    }

    // -------------------------------------------------------------------------
    public static Object ConnectToService(Type type, String uri)
    {
      //Activate the service
      return Activator.GetObject(type, uri);
    }
    #region Privates

    // -------------------------------------------------------------------------
    private static TcpClientChannel tcpClientChannel;
    // -------------------------------------------------------------------------
    private static TcpServerChannel RegisterServerChannel(Int32 portNumber)
    {
      // CheckPort either returns true or throws from the listener probe, so a busy port surfaces
      // as a SocketException from SetupServer.
      if ( CheckPort( portNumber ) )
      {
        // The service answers only callers on this machine.
        IDictionary propBag = new Hashtable();
        propBag.Add("port", portNumber);
        propBag.Add("rejectRemoteRequests", true);
        var serChannel = new TcpServerChannel(propBag, null);
       
         
          // The Local configuration registers without remoting security; other configurations
          // request it except on the Mono runtime.
          if (GlobalSettings.BrandParameters.ConfigurationName == "Local")
            {             
             ChannelServices.RegisterChannel(serChannel, false);  
            }
        else
         ChannelServices.RegisterChannel(serChannel, !Pelridor.Common.Runtime.RuntimeInfo.IsMonoRuntime);
        return serChannel;
      }
      
      return null;
    }
    
    // -------------------------------------------------------------------------
    private static System.Runtime.Remoting.Channels.Ipc.IpcChannel RegisterServerIpcChannel(Int32 portNumber)
    {
      if ( CheckPort( portNumber ) )
      {
        // The IPC channel is identified by a name built from the port number, not by a TCP port.
        System.Runtime.Remoting.Channels.Ipc.IpcChannel chanel = new System.Runtime.Remoting.Channels.Ipc.IpcChannel("localhost:" + portNumber);

         
        // Unlike the TCP channels, this registration always requests security.
        System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel( chanel, true);
       
        return chanel;
      }
      
      return null;
    }   
    
    // -------------------------------------------------------------------------
    private static TcpClientChannel RegisterClientChannelCM()
    {

      IDictionary propBag = new Hashtable();        
      propBag.Add("connectionTimeout", REMOTING_TIMEOUT);
      propBag.Add("timeout", REMOTING_TIMEOUT);      
     
      TcpClientChannel tcpClientChannel;

      tcpClientChannel = new TcpClientChannel(propBag, null);

      // This variant always registers without security, whatever the configuration or runtime.
      ChannelServices.RegisterChannel(tcpClientChannel, false);
      
     
      return tcpClientChannel;
    }    
     
    // -------------------------------------------------------------------------
    private static TcpClientChannel RegisterClientChannel()
    {

      IDictionary propBag = new Hashtable();        
      propBag.Add("connectionTimeout", REMOTING_TIMEOUT);
      propBag.Add("timeout", REMOTING_TIMEOUT);      
     
      TcpClientChannel tcpClientChannel;

      tcpClientChannel = new TcpClientChannel(propBag, null);

      // Same security choice as the TCP server channel.
      if (GlobalSettings.BrandParameters.ConfigurationName == "Local")
            {
                ChannelServices.RegisterChannel(tcpClientChannel, false);
            }
      else
          ChannelServices.RegisterChannel(tcpClientChannel, !Pelridor.Common.Runtime.RuntimeInfo.IsMonoRuntime);
     
      return tcpClientChannel;
    }    

    private static System.Runtime.Remoting.Channels.Ipc.IpcChannel RegisterClientIcpChannel()
    {
      System.Runtime.Remoting.Channels.Ipc.IpcChannel IpcChannel = new System.Runtime.Remoting.Channels.Ipc.IpcChannel();
      // Created with default settings, always registered with security, and not kept anywhere, so
      // nothing in this class can unregister it.
      System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(IpcChannel, true);
      return IpcChannel;
    }     
    
    // -------------------------------------------------------------------------
    private static void RegisterService(Type type, String uri)
    {
      //Register the service as an IPC service
      RemotingConfiguration.RegisterWellKnownServiceType(type, uri, WellKnownObjectMode.Singleton);
    }
     
    // -------------------------------------------------------------------------
     private static bool CheckPort(int port) 
    {
      // Binds and at once releases a listener on the first address localhost resolves to. Start
      // throws SocketException if the port is taken, and that exception leaves the method.
      TcpListener tcpListener = new TcpListener(Dns.GetHostEntry("localhost").AddressList[0], port);
       tcpListener.Start();
       tcpListener.Stop();  
      return true;          
    }
    
  
    #endregion
  }
}
