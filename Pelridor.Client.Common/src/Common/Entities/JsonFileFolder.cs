using System;

namespace Pelridor.Client.Common.Entities
{
    /// <summary>
    /// Объект-Json для операции Browserepository структура, которая содержит информацию о текущей директории 
    /// </summary>
    [Serializable]
    public class JsonFileFolder
    {
        private string root;
        /// <summary>
        /// Start as empty arrays. The copy constructor may still set them to null if the source
        /// arrays are null.
        /// </summary>
        private string[] files = new string[] { };
        private string[] directories = new string[] { };

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="fileFolder">копирование полей объекта класса FileFolder</param>
        public JsonFileFolder(FileFolder fileFolder)
        {
            root = fileFolder.Root;
            files = fileFolder.Files;
            directories = fileFolder.Directories;
        }

        /// <summary>
        /// Возвращает объект FileFolder, в соответсвии с параметрами данного экземпляра класса
        /// </summary>
        /// <returns>объект FileFolder</returns>
        public FileFolder GetFileFolder()
        {
            return new FileFolder(root, files, directories);
        }

        /// <summary>
        /// Parameterless constructor used for deserialization.
        /// </summary>
        public JsonFileFolder(){}

        /// <summary>
        /// получение json объекта JsonFileFolder из строки 
        /// </summary>
        /// <param name="serialize">JSON объект(строка)</param>
        /// <returns>объект типа JsonFileFolder</returns>
        public static JsonFileFolder Deserialize(string serialize)
        {
            return (JsonFileFolder)Pelridor.Common.Serialization.JsonSerializer.DeserializeText(serialize, typeof(JsonFileFolder));
        }

        /// <summary>
        /// Получение json строки из объекта JsonFileFolder
        /// </summary>
        /// <returns>JSON объект(строка)</returns>
        public string GetJeson()
        {
            return Pelridor.Common.Serialization.JsonSerializer.SerializeAsText(this);
        }

        /// <summary>
        /// Путь к корневой папке
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Root
        {
            get { return root; }
            set { root = value; }
        }

        /// <summary>
        /// Массив имен файлов текущей директории
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string[] Files
        {
            get { return files; }
            set { files = value; }
        }

        /// <summary>
        /// Массив имен директорий текущей директории
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string[] Directories
        {
            get { return directories; }
            set { directories = value; }
        }
    }
}
