namespace Pelridor.Client.Common.Remote
{
    /// <summary>
    /// Remote contract passing messages between the client side and the service.
    /// </summary>
    public abstract class MessagesTransportBase : System.MarshalByRefObject
    {
        public abstract void ClientSend(object message);
        public abstract void ClientSend(object message, bool queue);
        public abstract object ClientReceive();
    }
}
