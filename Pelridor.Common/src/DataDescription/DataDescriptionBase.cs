using System;
using System.Runtime.Serialization;
using NLog;
using Pelridor.Common.IO;
using Pelridor.Common.Serialization;
using Pelridor.Properties;

namespace Pelridor.Common.DataDescription
{
    /// <summary>
    /// Base data description.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    [DataContract]
    [KnownType(typeof(RegularDataDescription))]
    [KnownType(typeof(PartialDataDescription))]
    [KnownType(typeof(BlankDataDescription))]
    public abstract class DataDescriptionBase
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        protected DataDescriptionBase()
        {
        }

        // --------------------------------------------------------------------

        #region Private Members

        private static byte[] serialize(DataDescriptionBase dataDescription)
        {
            return (JsonSerializer.Serialize(dataDescription, dataDescription.GetType()));
        }

        private static Type getDataDescriptionType(DataType dataType)
        {
            Type type = null;

            switch (dataType)
            {
                case DataType.RegularData:
                {
                    type = typeof(RegularDataDescription);
                    break;
                }
                case DataType.PartialData:
                case DataType.Description:
                {
                    type = typeof(PartialDataDescription);
                    break;
                }
                default:
                {
                    type = typeof(BlankDataDescription);
                    break;
                }
            }

            return (type);
        }

        #endregion

        // --------------------------------------------------------------------

        #region Public Methods

        /// <summary>
        /// Gets the data description as JSON text string.
        /// </summary>
        /// <param name="dataDescription">Data description.</param>
        /// <returns>The data description as JSON text string.</returns>
        public static string GetAsString(DataDescriptionBase dataDescription)
        {
            return (JsonSerializer.SerializeAsText(dataDescription));
        }

        /// <summary>
        /// Parses the value of JSON text string into data description.
        /// </summary>
        /// <param name="value">JSON text string.</param>
        /// <param name="dataType">Data type.</param>
        /// <returns>The data description.</returns>
        public static DataDescriptionBase Parse(string value, DataType dataType)
        {
            DataDescriptionBase dataDescription = null;

            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    dataDescription = (DataDescriptionBase)JsonSerializer.DeserializeText(value, getDataDescriptionType(dataType));
                }
            }
            catch
            {
                nlogger.Warn(GlobalResources.UnableToParseDataDescriptionValue, value);
            }

            return (dataDescription);
        }

        /// <summary>
        /// Gets the data description size.
        /// </summary>
        /// <param name="dataDescription">Data description.</param>
        /// <returns>The data description size  - in bytes.</returns>
        public static long GetSize(DataDescriptionBase dataDescription)
        {
            return (serialize(dataDescription).Length);
        }

        /// <summary>
        /// Gets the data description checksum.
        /// </summary>
        /// <param name="dataDescription">Data description.</param>
        /// <returns>The data description checksum.</returns>
        public static string GetChecksum(DataDescriptionBase dataDescription)
        {
            return (CRC32.Calculate(serialize(dataDescription)).GetAsString());
        }

        #endregion

    }
}
