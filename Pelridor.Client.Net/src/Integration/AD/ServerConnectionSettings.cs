/*
 * Carries a server address, port, protocol and credentials as a data contract, which Utils
 * serializes to JSON for storage on a directory group.
 */
using System.Runtime.Serialization;

namespace Pelridor.Client.Net.Integration.AD
{
    [DataContract]
    public class ServerConnectionSettings
    {
        [DataMember]
        public string Server { get; set; }

        [DataMember]
        public int Port { get; set; }

        [DataMember]
        public string Protocol { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Builds a new instance on each get, so callers may change it; the port comes from the
        /// shared HTTPS default and the strings are empty rather than null.
        /// </summary>
        public static ServerConnectionSettings Default
        {
            get
            {
                return new ServerConnectionSettings
                       {
                           Server = string.Empty,
                           Port = Pelridor.Common.Constants.HttpsProtocolDefaultPort,
                           Protocol = "https",
                           UserName = string.Empty,
                           Password = string.Empty,
                       };
            }
        }
    }
}
