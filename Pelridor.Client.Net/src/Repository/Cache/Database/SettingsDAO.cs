/*
 * Reads and updates cache settings that the database stores as name/value rows: the cache database
 * version and several local timestamps kept as DateTime tick counts. Select always returns a
 * SettingsEntity and fills absent values with defaults. Each update method writes one timestamp
 * through the same update format, passing the setting name as the second argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using Pelridor.Common.SQLite;
using Pelridor.Properties;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    /// <summary>
    /// Provides methods for database access on the Settings table.
    /// </summary>
    internal class SettingsDAO
    {
        #region Private data

        /// <summary>
        /// Both query texts come from GlobalScripts; the update format takes the tick value as {0}
        /// and the setting name as {1}.
        /// </summary>
        private static readonly string selectSettingsQuery = GlobalScripts.SelectSettingsQuery;
        private static readonly string updateSettingsQuery = GlobalScripts.UpdateSettingsQuery;

        private SQLiteDatabase database;

        private SettingsEntity select(string commandText)
        {
            // Defaults used when a setting row is absent: null for the version, -1 for the hosts
            // timestamp, and null for the other three timestamps.
            string cacheDatabaseVersion = null;
            long localHostsTimestampUTC = -1;
            long? localPropertiesTimestampUTC = null;
            long? localPhysicalHostVersionsTimestampUTC = null;
            long? localVirtualHostVersionsTimestampUTC = null;

            // The reader is disposed when the block ends, even if a conversion throws.
            using (DbDataReader reader = database.ExecuteReader(commandText))
            {
                if (reader.HasRows)
                {
                    List<string> fields = new List<string>();
                    for (int index = 0; index < reader.FieldCount; index++)
                    {
                        fields.Add(reader.GetName(index));
                    }

                    int indexName = fields.IndexOf(Constants.NameFieldName);
                    int indexValue = fields.IndexOf(Constants.ValueFieldName);
                    Dictionary<string, object> temp = new Dictionary<string, object>();
                    while (reader.Read())
                    {
                        // There is no try/catch here, so a repeated setting name makes
                        // Dictionary.Add throw ArgumentException out of Select.
                        temp.Add(
                            reader.GetString(indexName),
                            reader.GetValue(indexValue));
                    }

                    foreach (KeyValuePair<string, object> pair in temp)
                    {
                        // The hosts timestamp is read straight into a long and keeps -1 only when
                        // its row is missing. Names that match no known setting are ignored.
                        if (pair.Key == Constants.LocalHostsTimestampUTCSettingName)
                        {
                            localHostsTimestampUTC = Convert.ToInt64(pair.Value);
                        }
                        else if (pair.Key == Constants.LocalPropertiesTimestampUTCSettingName
                            || pair.Key == Constants.LocalPhysicalHostVersionsTimestampUTCSettingName
                            || pair.Key == Constants.LocalVirtualHostVersionsTimestampUTCSettingName)
                        {
                            long? timestamp;
                            // A DBNull value maps to null, so a stored NULL and a missing row look
                            // the same to callers.
                            if (pair.Value != DBNull.Value)
                                timestamp = Convert.ToInt64(pair.Value);
                            else
                                timestamp = null;
                            if (pair.Key == Constants.LocalPropertiesTimestampUTCSettingName)
                                localPropertiesTimestampUTC = timestamp;
                            else if (pair.Key == Constants.LocalPhysicalHostVersionsTimestampUTCSettingName)
                                localPhysicalHostVersionsTimestampUTC = timestamp;
                            else if (pair.Key == Constants.LocalVirtualHostVersionsTimestampUTCSettingName)
                                localVirtualHostVersionsTimestampUTC = timestamp;
                        }
                        else if (pair.Key == Constants.CacheDatabaseVersionSettingName)
                        {
                            // The version value is cast directly to string, so it must be stored
                            // as text.
                            if (pair.Value != DBNull.Value)
                                cacheDatabaseVersion = (string)pair.Value;
                            else
                                cacheDatabaseVersion = null;
                        }
                    }
                }
            }

            return new SettingsEntity(cacheDatabaseVersion, localHostsTimestampUTC, localPropertiesTimestampUTC, localPhysicalHostVersionsTimestampUTC, localVirtualHostVersionsTimestampUTC);
        }

        #endregion
        #region Private constructors

        private SettingsDAO()
        {
        }

        #endregion
        #region Public constructors

        public SettingsDAO(SQLiteDatabase database)
        {
            this.database = database;
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Returns a non-null entity even when the table is empty.
        /// </summary>
        public SettingsEntity Select()
        {
            return select(selectSettingsQuery);
        }

        /// <summary>
        /// Stores timestamp.Ticks as given. The DateTime Kind is not consulted, so any conversion
        /// to UTC is up to the caller. For example, a value one second later stores 10,000,000 more
        /// ticks.
        /// </summary>
        public int UpdateLocalPropertiesTimestampUTC(DateTime timestamp)
        {
            long ticks = timestamp.Ticks;
            String query = String.Format(updateSettingsQuery, ticks, Constants.LocalPropertiesTimestampUTCSettingName);
            return database.ExecuteNonQuery(query);
        }

        /// <summary>
        /// Same pattern as UpdateLocalPropertiesTimestampUTC, applied to the physical-host versions
        /// timestamp; returns the affected row count.
        /// </summary>
        public int UpdateLocalPhysicalHostVersionsTimestampUTC(DateTime timestamp)
        {
            long ticks = timestamp.Ticks;
            String query = String.Format(updateSettingsQuery, ticks, Constants.LocalPhysicalHostVersionsTimestampUTCSettingName);
            return database.ExecuteNonQuery(query);
        }

        /// <summary>
        /// Same pattern, applied to the virtual-host versions timestamp.
        /// </summary>
        public int UpdateLocalVirtualHostVersionsTimestampUTC(DateTime timestamp)
        {
            long ticks = timestamp.Ticks;
            String query = String.Format(updateSettingsQuery, ticks, Constants.LocalVirtualHostVersionsTimestampUTCSettingName);
            return database.ExecuteNonQuery(query);
        }

        #endregion
    }
}
