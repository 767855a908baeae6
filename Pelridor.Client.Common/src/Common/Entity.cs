/*
 * A record of named values held in a case-insensitive dictionary, built from an existing
 * dictionary or from the current row of an IDataReader. The indexer and GetAsString return null
 * for a missing key, so only ContainsKey distinguishes a missing column from a null value. Adding
 * a new key through the indexer, and Remove, check the key, lock the dictionary and check again.
 */
namespace Pelridor.Client.Common
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class Entity
    {
        private Dictionary<string, object> items = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The given dictionary is used directly, so its own comparer replaces the case-insensitive
        /// one, and changes made through either reference are shared.
        /// </summary>
        public Entity(Dictionary<string, object> items)
        {
            this.items = items;
        }
        /// <summary>
        /// Reads only the current row, so the reader must already be positioned on one; two columns
        /// whose names differ only by case make Add throw ArgumentException.
        /// </summary>
        public Entity(IDataReader reader, bool htmlEncoding)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                object value = reader[i];
                // DBNull becomes null, so the indexer and GetAsString return null for database
                // nulls.
                if (value is System.DBNull)
                    value = null;
                // Only strings are encoded, e.g. "a<b" is stored as "a&lt;b"; numbers and dates
                // keep their type.
                if (htmlEncoding && value != null && value is string)
                    value = System.Web.HttpUtility.HtmlEncode((string)value);
                this.items.Add(reader.GetName(i), value);
            }
        }
        public object this[string key]
        {
            get
            {
                object value;
                if (!this.items.TryGetValue(key, out value))
                    return null;
                return value;
            }
            set
            {
                // A new key is added under the lock after a second check; an existing key is
                // overwritten without the lock.
                if (!this.items.ContainsKey(key))
                {
                    lock (this.items)
                    {
                        if (!this.items.ContainsKey(key))
                        {
                            this.items.Add(key, value);
                            return;
                        }
                    }
                }
                this.items[key] = value;
            }
        }
        public Dictionary<string, object> Items
        {
            get { return this.items; }
        }
        public string GetAsString(string key)
        {
            object value;
            if (!this.items.TryGetValue(key, out value))
                return null;
            // Returns null both for a missing key and for a stored null; otherwise the value's
            // ToString().
            return value == null ? null : value.ToString();
        }

        public bool ContainsKey(string key)
        {
            return Items.ContainsKey(key);
        }

        public void Remove(string key)
        {
            if (ContainsKey(key))
            {
                lock (this.items)
                {
                    if (ContainsKey(key))
                    {
                        this.items.Remove(key);
                    }
                }
            }
        }
    }
}
