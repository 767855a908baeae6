/*
 * A computer backed up to the account, identified on the server by its name and hardware id.
 */
using System;
using ProtoBuf;

namespace Pelridor.Client.Net.Repository
{
    [Serializable]
    [ProtoContract]
    public class PhysicalHost : Host
    {
        private HardwareId hardwareId;

        public PhysicalHost()
        {
        }

        public PhysicalHost(string hostName, HardwareId hardwareId)
            : this(hostName, hardwareId, null)
        {
        }

        public PhysicalHost(string hostName, HardwareId hardwareId, string description)
            : base(hostName, description)
        {
            this.hardwareId = hardwareId;
        }

        [ProtoMember(1)]
        public HardwareId HardwareId
        {
            get { return hardwareId; }
            set { hardwareId = value; }
        }
    }
}
