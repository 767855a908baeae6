/*
 * Holds one row of cache settings: a cache database version kept as text and up to four timestamps
 * kept as raw tick counts. Each read turns them back into typed values. The version string is
 * parsed into a System.Version on every get. Each tick count becomes a DateTime marked as UTC, and
 * the three nullable timestamps yield null when none was stored.
 */
using System;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    internal class SettingsEntity
    {
        private string cacheDatabaseVersion;
        private long localHostsTimestampUTC;
        private long? localPropertiesTimestampUTC;
        private long? localPhysicalHostVersionsTimestampUTC;
        private long? localVirtualHostVersionsTimestampUTC;

        private SettingsEntity()
        {
        }

        public SettingsEntity(string cacheDatabaseVersion, long localHostsTimestampUTC, long? localPropertiesTimestampUTC,
            long? localPhysicalHostVersionsTimestampUTC, long? localVirtualHostVersionsTimestampUTC)
        {
            this.cacheDatabaseVersion = cacheDatabaseVersion;
            this.localHostsTimestampUTC = localHostsTimestampUTC;
            this.localPropertiesTimestampUTC = localPropertiesTimestampUTC;
            this.localPhysicalHostVersionsTimestampUTC = localPhysicalHostVersionsTimestampUTC;
            this.localVirtualHostVersionsTimestampUTC = localVirtualHostVersionsTimestampUTC;
        }

        public Version CacheDatabaseVersion
        {
            get
            {
                // The string is parsed anew on each call, so a null or malformed stored value
                // makes the Version constructor throw here rather than when the entity is built.
                return new Version(cacheDatabaseVersion);
            }
        }

        public DateTime LocalHostsTimestampUTC
        {
            get
            {
                // The Kind is set to Utc however the ticks were produced, and a stored 0 reads
                // back as DateTime.MinValue.
                return new DateTime(localHostsTimestampUTC, DateTimeKind.Utc);
            }
        }

        public DateTime? LocalPropertiesTimestampUTC
        {
            get
            {
                // A null column stays null instead of becoming DateTime.MinValue, so callers can
                // tell a missing time from a real one; the two getters below follow the same rule.
                if (localPropertiesTimestampUTC != null)
                    return new DateTime(localPropertiesTimestampUTC.Value, DateTimeKind.Utc);

                return null;
            }
        }

        public DateTime? LocalPhysicalHostVersionsTimestampUTC
        {
            get
            {
                if (localPhysicalHostVersionsTimestampUTC != null)
                    return new DateTime(localPhysicalHostVersionsTimestampUTC.Value, DateTimeKind.Utc);

                return null;
            }
        }

        public DateTime? LocalVirtualHostVersionsTimestampUTC
        {
            get
            {
                if (localVirtualHostVersionsTimestampUTC != null)
                    return new DateTime(localVirtualHostVersionsTimestampUTC.Value, DateTimeKind.Utc);

                return null;
            }
        }
    }
}
