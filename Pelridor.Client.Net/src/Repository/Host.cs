/*
 * A device whose files are kept on the backup server, named by HostName. Physical hosts are
 * computers, virtual hosts are named areas of the account such as the briefcase. Both travel
 * through XmlSerializer (local accounts file) and protobuf-net (VersionInfo), so every member
 * has a public setter and the class a public parameterless constructor.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Pelridor.Client.Net.Repository
{
    [Serializable]
    [ProtoContract]
    [ProtoInclude(100, typeof(PhysicalHost))]
    [ProtoInclude(101, typeof(VirtualHost))]
    [XmlInclude(typeof(PhysicalHost))]
    [XmlInclude(typeof(VirtualHost))]
    public abstract class Host
    {
        /// <summary>
        /// What an upload task opened for the host is for.
        /// </summary>
        public enum Operations
        {
            Backup
        }

        private string hostName;
        private string description;

        protected Host()
        {
        }

        protected Host(string hostName, string description)
        {
            this.hostName = hostName;
            this.description = description;
        }

        [ProtoMember(1)]
        public string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        [ProtoMember(2)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
