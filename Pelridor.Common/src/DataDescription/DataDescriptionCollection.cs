using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using NLog;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.DataDescription
{
    /// <summary>
    /// Data description collection.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
	[DataContract]
    public class DataDescriptionCollection
    {
        private static byte[] serialize(DataDescriptionCollection collection)
        {
            return (JsonSerializer.Serialize(collection, typeof(DataDescriptionCollection)));
        }

        // --------------------------------------------------------------------

        #region Constructors

        /// <summary>
        /// Creates an instance of the DataDescriptionCollection class.
        /// </summary>
        public DataDescriptionCollection()
        {
            Items = new Dictionary<Guid, DataDescriptionBase>();
        }

        #endregion

        // --------------------------------------------------------------------

        #region Properties

        [DataMember(Order = 0, IsRequired = true)]
        public Dictionary<Guid, DataDescriptionBase> Items { get; set; }

        #endregion

        // --------------------------------------------------------------------

        #region Public Methods
        
        /// <summary>
        /// Gets the data description collection as JSON text string.
        /// </summary>
        /// <param name="collection">Data description collection.</param>
        /// <returns>The data description collection as JSON text string.</returns>
        public static string GetAsString(DataDescriptionCollection collection)
        {
            return (Encoding.UTF8.GetString(serialize(collection)));
        }

        /// <summary>
        /// Parses the value of JSON text string into data description collection.
        /// </summary>
        /// <param name="value">JSON text string.</param>
        /// <returns>The data description collection.</returns>
        public static DataDescriptionCollection Parse(string value)
        {
            DataDescriptionCollection collection = null;

            try
            {
                collection = (DataDescriptionCollection)JsonSerializer.DeserializeText(value, typeof(DataDescriptionCollection));
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error("Failed to parse data description collection: " + ex);
            }

            return (collection);
        }

        #endregion

    }
}
