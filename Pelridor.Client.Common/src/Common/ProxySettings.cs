using System;
using Pelridor.Client.Net.Repository;

namespace Pelridor.Client
{
    /// <summary>
    /// Proxy server the service connects through; stored in the LocalAccounts file and passed to
    /// the user interface by value. No server means the system default proxy.
    /// </summary>
    [Serializable]
    public class ProxySettings
    {
        public ProxySettings() { }

        public ProxySettings(string server, int? port, string userName, string password, ProxyType type)
        {
            Server = server;
            Port = port;
            UserName = userName;
            Password = password;
            Type = type;
        }

        public string Server { get; set; }

        public int? Port { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public ProxyType Type { get; set; }
    }
}
