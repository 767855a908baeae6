/*
 * Proxy choices with fixed values 0 to 2.
 */
namespace Pelridor.Client.Common.Entities
{
    public enum ProxyUsing
    {
        NoProxy = 0,
        SocksProxy = 1,
        HttpProxy = 2
    }
}
