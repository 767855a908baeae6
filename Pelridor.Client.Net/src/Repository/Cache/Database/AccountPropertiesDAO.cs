/*
 * Reads and writes account properties that the cache database keeps as name/value rows, one row
 * per property. Select runs a fixed query, gathers the rows into a name-to-value map, and builds
 * an AccountPropertiesEntity only when capacity, used space, the product-key flag and the license
 * type are all present and non-null; otherwise it returns null. Update writes each of the four
 * values with its own statement. Every call uses the SQLiteDatabase passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using NLog;

using Pelridor.Common.SQLite;
using Pelridor.Properties;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    /// <summary>
    /// Provides methods for database access on the AccountProperties table.
    /// </summary>
    internal class AccountPropertiesDAO
    {
        #region Private data

        /// <summary>
        /// Shared logger for rows that cannot be added to the name/value map in select.
        /// </summary>
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The query texts come from GlobalScripts. Both write formats receive the value as
        /// argument {0} and the property name as {1}.
        /// </summary>
        private static readonly string selectAccountPropertiesQuery = GlobalScripts.SelectAccountPropertiesQuery;
        private static readonly string updateAccountPropertiesQuery = GlobalScripts.UpdateAccountPropertiesQuery;
        private static readonly string insertOrReplaceAccountPropertiesQuery = GlobalScripts.InsertOrReplaceAccountPropertiesQuery;

        /// <summary>
        /// Connection supplied by the constructor; this class neither opens nor disposes it.
        /// </summary>
        private SQLiteDatabase database;

        private AccountPropertiesEntity select(string commandText)
        {
            AccountPropertiesEntity accountPropertiesEntity = null;

            // The reader is disposed when the block ends, including when a conversion below
            // throws.
            using (DbDataReader reader = database.ExecuteReader(commandText))
            {
                if (reader.HasRows)
                {
                    List<string> fields = new List<string>();
                    for (int index = 0; index < reader.FieldCount; index++)
                    {
                        fields.Add(reader.GetName(index));
                    }

                    // Columns are located by name, so the query may return them in any order.
                    int indexName = fields.IndexOf(Constants.NameFieldName);
                    int indexValue = fields.IndexOf(Constants.ValueFieldName);
                    Dictionary<string, object> temp = new Dictionary<string, object>();
                    while (reader.Read())
                    {
                        try
                        {
                            // A duplicate property name, or a row whose name cannot be read, makes
                            // this throw. The error is logged and the loop goes on, so the first
                            // value stored for a name is the one kept.
                            temp.Add(
                                reader.GetString(indexName),
                                reader.GetValue(indexValue));
                        }
                        catch (Exception error)
                        {
                            nlogger.ErrorException(error.GetBaseException().Message, error.GetBaseException());
                        }
                    }

                    long? capacity = null;
                    long? usedSpace = null;
                    int? isProductKeyExpiring = null;
                    int? licenseType = null;
                    foreach (KeyValuePair<string, object> pair in temp)
                    {
                        string value;
                        // DBNull values become null and are skipped, which leaves that property
                        // unset. A non-numeric string makes Convert throw, and that exception is
                        // not caught here.
                        if (pair.Value != DBNull.Value)
                            value = Convert.ToString(pair.Value);
                        else
                            value = null;
                        if (null != value)
                        {
                            // Names other than the four known ones are ignored. For example, a row
                            // named Constants.CapacityPropertyName with the value 1024 sets
                            // capacity to 1024.
                            if (pair.Key == Constants.CapacityPropertyName)
                                capacity = Convert.ToInt64(value);
                            else if (pair.Key == Constants.UsedSpacePropertyName)
                                usedSpace = Convert.ToInt64(value);
                            else if (pair.Key == Constants.IsProductKeyExpiringPropertyName)
                                isProductKeyExpiring = Convert.ToInt32(value);
                            else if (pair.Key == Constants.LicenseTypePropertyName)
                                licenseType = Convert.ToInt32(value);
                        }
                    }
                    // All four values must be set. An empty table, or a single missing or null
                    // property, yields a null result, so callers must handle null.
                    if (null != capacity && null != usedSpace && null != isProductKeyExpiring && null != licenseType)
                    {
                        accountPropertiesEntity = new AccountPropertiesEntity(
                            capacity.Value,
                            usedSpace.Value,
                            isProductKeyExpiring.Value,
                            licenseType.Value);
                    }
                }
            }
            return accountPropertiesEntity;
        }

        #endregion
        #region Private constructors

        private AccountPropertiesDAO()
        {
        }

        #endregion
        #region Public constructors

        public AccountPropertiesDAO(SQLiteDatabase database)
        {
            this.database = database;
        }

        #endregion
        #region Public methods

        public AccountPropertiesEntity Select()
        {
            return select(selectAccountPropertiesQuery);
        }

        /// <summary>
        /// Returns the sum of the row counts reported by the four statements. The first three use
        /// the update format; only the license type goes through the insert-or-replace format.
        /// </summary>
        public int Update(AccountPropertiesEntity accountPropertiesEntity)
        {
            int rowsAffected;
            string query = string.Format(updateAccountPropertiesQuery, accountPropertiesEntity.Capacity, Constants.CapacityPropertyName);
            rowsAffected = database.ExecuteNonQuery(query);
            query = string.Format(updateAccountPropertiesQuery, accountPropertiesEntity.UsedSpace, Constants.UsedSpacePropertyName);
            rowsAffected += database.ExecuteNonQuery(query);
            // The flag and the license type are already integers in the entity, so they are
            // formatted as plain numbers.
            query = string.Format(updateAccountPropertiesQuery, accountPropertiesEntity.IsProductKeyExpiring, Constants.IsProductKeyExpiringPropertyName);
            rowsAffected += database.ExecuteNonQuery(query);
            query = string.Format(insertOrReplaceAccountPropertiesQuery, accountPropertiesEntity.LicenseType, Constants.LicenseTypePropertyName);
            rowsAffected += database.ExecuteNonQuery(query);
            return rowsAffected;
        }

        #endregion
    }
}
