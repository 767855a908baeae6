using System;
using System.Reflection.Emit;
using System.Runtime.Serialization;

namespace Pelridor.Client.Common.Entities
{
    /// <summary>
    /// Объект-Json для передачи данных о виртуальной машине EvteTo
    /// </summary>
    [Serializable]
    public class JsonEvteToType1BackupSetConfig
    {
        private string host;
        private String userName;
        private string password;
        private String machineName;
        private String tempDir;

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="evtetoType1BSCfg">Объект, содержащий данные о виртуальной машине</param>
        public JsonEvteToType1BackupSetConfig(EvteToType1BackupSetConfig evtetoType1BSCfg)
        {
            host = evtetoType1BSCfg.Host;
            userName = evtetoType1BSCfg.UserName;
            password = evtetoType1BSCfg.Password;
            machineName = evtetoType1BSCfg.MachineName;
            tempDir = evtetoType1BSCfg.TempDir;
        }

        /// <summary>
        /// Получает объект EvteToType1BackupSetConfig с идентичными данными
        /// </summary>
        /// <returns>Объект с данными о виртуальной машине</returns>
        public EvteToType1BackupSetConfig GetEvteToType1BackupSetConfig()
        {
            EvteToType1BackupSetConfig temp = new EvteToType1BackupSetConfig();
            temp.Host = host;
            temp.UserName = userName;
            temp.Password = password;
            temp.MachineName = machineName;
            temp.TempDir = tempDir;

            return temp;
        }

        /// <summary>
        /// Parameterless constructor, needed for deserialization.
        /// </summary>
        public JsonEvteToType1BackupSetConfig() { }

        /// <summary>
        /// Получение json объекта JsonEvteToType1BackupSetConfig из строки 
        /// </summary>
        /// <param name="serialize">строка, к-я нужно привести к объекту JsonEvteToType1BackupSetConfig</param>
        /// <returns>объект типа JsonEvteToType1BackupSetConfig</returns>
        public static JsonEvteToType1BackupSetConfig Deserialize(string serialize)
        {
            return (JsonEvteToType1BackupSetConfig)Pelridor.Common.Serialization.JsonSerializer.DeserializeText(serialize, typeof(JsonEvteToType1BackupSetConfig));
        }

        /// <summary>
        /// Получение json строки из объекта JsonEvteToType1BackupSetConfig
        /// </summary>
        /// <returns>JSON объект(строка)</returns>
        public string GetJson()
        {
            return Pelridor.Common.Serialization.JsonSerializer.SerializeAsText(this);
        }

        /// <summary>
        /// Хост или сервер, за который отвечает виртуальная машина.
        /// </summary>
        [DataMember]
        public string Host
        {
            get { return host; }
            set { host = value; }
        }

        /// <summary>
        /// Логин для доступа к виртуальной машине.
        /// </summary>
        [DataMember]
        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// Пароль для доступа к виртуальной машине.
        /// </summary>
        [DataMember]
        public string Password
        {
            get { return password; }
            set { password = value;}
        }

        /// <summary>
        /// Название машины.
        /// </summary>
        [DataMember]
        public String MachineName
        {
            get { return machineName; }
            set { machineName = value;}
        }

        /// <summary>
        /// Временная папка для резервного копирования виртуальной машины.
        /// </summary>
        [DataMember]
        public String TempDir
        {
            get { return tempDir; }
            set { tempDir = value; }
        }
    }
}
