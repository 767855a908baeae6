/*
 * Wraps an array of JsonVersionInfoCM so that a whole list of file versions travels as one JSON
 * object. Deserialize and GetJeson route through the shared JsonSerializer.
 */
using System;

namespace Pelridor.Client.Common.Entities
{
    /// <summary>
    /// Объект-Json для операции BrowseRepository, массив JsonVersionInfoCM
    /// </summary>
    [Serializable]
    public class JsonVersionInfoCMArray
    {
        /// <summary>
        /// No initializer, so it is null until it is assigned or filled by deserialization.
        /// </summary>
        private JsonVersionInfoCM[] versionInfoCMArray;

        [System.Runtime.Serialization.DataMember]
        public JsonVersionInfoCM[] VersionInfoCMArray
        {
            get { return versionInfoCMArray; }
            set { versionInfoCMArray = value; }
        }

        /// <summary>
        /// The cast assumes DeserializeText returns an instance of the requested type.
        /// </summary>
        public static JsonVersionInfoCMArray Deserialize(string serialize)
        {
            return (JsonVersionInfoCMArray)Pelridor.Common.Serialization.JsonSerializer.DeserializeText(serialize, typeof(JsonVersionInfoCMArray));
        }

        /// <summary>
        /// Получение json строки из объекта JsonVersionInfoCMArray
        /// </summary>
        /// <returns>JSON объект(строка)</returns>
        public string GetJeson()
        {
            return Pelridor.Common.Serialization.JsonSerializer.SerializeAsText(this);
        }
    }
}
