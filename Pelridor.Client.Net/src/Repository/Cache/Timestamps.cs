/*
 * The server's last-change times of the account's hosts, properties and versions; the cache
 * compares them with its own to know what to reload.
 */
using System;

namespace Pelridor.Client.Net.Repository.Cache
{
    internal class Timestamps
    {
        private DateTime hostsTimestampUTC;
        private DateTime propertiesTimestampUTC;
        private DateTime versionsTimestampUTC;

        public Timestamps(DateTime hostsTimestampUTC, DateTime propertiesTimestampUTC, DateTime versionsTimestampUTC)
        {
            this.hostsTimestampUTC = hostsTimestampUTC;
            this.propertiesTimestampUTC = propertiesTimestampUTC;
            this.versionsTimestampUTC = versionsTimestampUTC;
        }

        public DateTime HostsTimestampUTC { get { return hostsTimestampUTC; } }

        public DateTime PropertiesTimestampUTC { get { return propertiesTimestampUTC; } }

        public DateTime VersionsTimestampUTC { get { return versionsTimestampUTC; } }
    }
}
