/*
 * Wraps a FilesProgressItem for JSON. The copy constructor and GetFilesProgressItem move Path and
 * Progress between the two types, and Deserialize and GetJson convert through the project's
 * JsonSerializer.
 */
using System;
using System.Runtime.Serialization;

using Pelridor.Common.Serialization;

namespace Pelridor.Client.Common.Entities
{
    [DataContract]
    public class JsonFilesProgressItem 
    {
        private string path;
        /// <summary>
        /// The contract marks the properties, not the backing fields, so serialization goes through
        /// the getters and setters and the JSON members are named Path and Progress.
        /// </summary>
        [DataMember]
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        private int progress;
        [DataMember]
        public int Progress
        {
            get { return progress; }
            set { progress = value; }
        }


        public JsonFilesProgressItem() { }


        /// <param name="filesProgressItem"></param>
        public JsonFilesProgressItem(FilesProgressItem filesProgressItem)
        {
            path = filesProgressItem.Path;
            progress = filesProgressItem.Progress;
        }

        public FilesProgressItem GetFilesProgressItem()
        {
            return new FilesProgressItem() { Path = path, Progress = progress };
        }

        /// <param name="serialize"></param>
        public static JsonFilesProgressItem Deserialize(string serialize) 
        { 
            return (JsonFilesProgressItem)JsonSerializer.DeserializeText(serialize, typeof(JsonFilesProgressItem)); 
        }


        public string GetJson()   {
            return JsonSerializer.SerializeAsText(this); 
        }
    }
}
