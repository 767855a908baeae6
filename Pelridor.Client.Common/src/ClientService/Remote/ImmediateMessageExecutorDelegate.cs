/*
 * Internal delegate that receives one message, typed only as object.
 */
namespace Pelridor.Client.ClientService.Remote
{
    internal delegate void ImmediateMessageExecutorDelegate(object message);
}
