/*
 * A named area of the account that belongs to no computer, e.g. the briefcase.
 */
using System;
using ProtoBuf;

namespace Pelridor.Client.Net.Repository
{
    [Serializable]
    [ProtoContract]
    public class VirtualHost : Host
    {
        public VirtualHost()
        {
        }

        public VirtualHost(string hostName)
            : this(hostName, null)
        {
        }

        public VirtualHost(string hostName, string description)
            : base(hostName, description)
        {
        }
    }
}
