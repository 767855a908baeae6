/*
 * Keeps one process-wide WebSocket connection and offers request and reply messaging over it.
 * ClientConnect opens the socket and blocks until it opens. SendMessage tags each outgoing message
 * with a new ticket, parks it in a lock-guarded table and waits on its event. The receive handler
 * matches the reply by ticket and signals that event. While any MessageReceived subscriber exists,
 * incoming messages go to the subscribers instead of the ticket table, so pending SendMessage
 * calls then time out.
 */
using System;
using System.Collections.Generic;
using Pelridor.Common.WebSockets;
using NLog;
using WebSocket4Net;
using System.Threading;

namespace Pelridor.Client.Common
{
  public static class WebSocketHelper
  {
    private static object objLock = new object();
    private static Logger nlogger = LogManager.GetCurrentClassLogger();
    private static WebSocket websocketClient = null;
    private static String protocol = "basic";
    private static WebSocketVersion version = WebSocketVersion.Rfc6455;
    private static String url;
    private static ManualResetEvent opened;
    private static Dictionary<String, WebSocketMessage> messageWaiting = new Dictionary<string, WebSocketMessage>();
    private static String ticketWaiting;

    public delegate void MessageReceivedHandler(WebSocketMessage e);

    public static event MessageReceivedHandler MessageReceived;

    public delegate void ConnectionCloseHandler();

    public static event ConnectionCloseHandler ConnectionClose;

    public static bool ClientConnect(string urlAdress)
    {
      // An existing client, open or still connecting, counts as connected, and the url argument is
      // then ignored.
      if (websocketClient != null)
        return true;
      url = urlAdress;
      websocketClient = new WebSocket(url, protocol, version);
      websocketClient.Security.AllowUnstrustedCertificate = GlobalSettings.BrandServers.SelfSignedCertificate;
      websocketClient.Error += websocketClient_Error;
      websocketClient.Opened += websocketClient_Opened;
      websocketClient.MessageReceived += websocketClient_MessageReceived;
      websocketClient.Closed += websocketClient_Closed;
      opened = new ManualResetEvent(false);
      websocketClient.Open();
      // Waits up to ten seconds for the Opened handler to set the event; on timeout the half-open
      // client is torn down and false is returned.
      if (opened.WaitOne(10 * 1000))
      {
        nlogger.Error("websocketConnectOK");
        return true;
      }
      else
      {
        Close();
        return false;
      }
    }

    static void websocketClient_Closed(object sender, EventArgs e)
    {
      nlogger.Info("websocketClient_Closed");
      // Clearing the field on a close from the other side lets the next ClientConnect build a new
      // client.
      websocketClient = null;
      if (ConnectionClose != null)
        ConnectionClose();
    }

    static void websocketClient_Opened(object sender, EventArgs e)
    {
      opened.Set();
      nlogger.Info("websocketClient_Opened");
    }

    public const String SenderTypeCM = "CM";
    public const String SenderTypeClient = "Client";

    public static Boolean IsConnect()
    {
      if (websocketClient == null)
        return false;
      if (websocketClient.State== WebSocketState.Open)
      {
        return true;
      }
      return false;
    }

    public static Boolean Handshake(WebSocketMessage message)
    {
      message.Message = new WebSocketMessage.MessageText() { FunctionName = "Handshake" };
      // Removes every subscriber so the handshake reply is routed through the ticket table, not to
      // a handler.
      MessageReceived = null;
      var waitMessage = SendMessage(message, 60);

      // A timeout throws from SendMessage and does not reach this check.
      if (String.IsNullOrEmpty(waitMessage.FunctionName))
        return false; //error
      else
      {
        if (waitMessage.Return == "OK")
        {
          return true;
        }
        else
          return false;
      }
    }

    public static void Close()
    {
      if (websocketClient != null)
      {
        // Handlers are detached before closing, so a close started here does not raise
        // ConnectionClose.
        websocketClient.Error -= websocketClient_Error;
        websocketClient.Opened -= websocketClient_Opened;
        websocketClient.MessageReceived -= websocketClient_MessageReceived;
        websocketClient.Closed -= websocketClient_Closed;
        websocketClient.Close();
        websocketClient = null;
      }
    }

    public static void SendReceived(WebSocketMessage message)
    {
      websocketClient.Send(message.GetJeson());
    }

    public static WebSocketMessage.MessageText SendMessage(WebSocketMessage message, int waitSecond = 60)
    {
      var ticket = Guid.NewGuid().ToString();
      message.Ticket = ticket;
      ticketWaiting = ticket;
      message.Event = new ManualResetEvent(false);
      // The ticket and event are already set on the message, but no table entry is added when
      // there is no client.
      if (websocketClient == null)
        throw new System.TimeoutException("WebSocet");
      lock (objLock)
      {
        messageWaiting.Add(ticket, message);
      }

      websocketClient.Send(message.GetJeson());
      // waitSecond is converted to milliseconds, so the default 60 waits 60000 ms. On either
      // outcome the ticket entry is removed so the table does not grow.
      if (message.Event.WaitOne(waitSecond * 1000))
      {
        lock (objLock)
        {
          message.Message = messageWaiting[ticket].Message;
          messageWaiting.Remove(ticket);
        }
        return message.Message;
      }
      else
      {
        lock (objLock)
        {
          messageWaiting.Remove(ticket);
        }
        throw new System.TimeoutException("WebSocet");
      }
    }

    static void websocketClient_MessageReceived(object sender, MessageReceivedEventArgs e)
    {
      try
      {
        var WebMessage = WebSocketMessage.Deserialize(e.Message);
        if (MessageReceived != null)
          MessageReceived(WebMessage);
        else
        {
          lock (objLock)
          {
            // A reply whose ticket is not pending throws KeyNotFoundException, which the catch
            // below logs and drops.
            messageWaiting[WebMessage.Ticket].Message = WebMessage.Message;
            messageWaiting[WebMessage.Ticket].Event.Set();
          }
        }
      }
      catch (Exception)
      {
        nlogger.Error("Error websocketClient_MessageReceived:" + e.Message);
      }
    }

    static void websocketClient_Error(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
    {
      nlogger.Error(e.Exception.GetType() + ": " + e.Exception.Message + Environment.NewLine + e.Exception.StackTrace);
      if (e.Exception.InnerException != null)
        nlogger.Error(e.Exception.InnerException.GetType());
    }
  }
}
