/*
 * Mirrors FtpBackupSetConfig as a data contract for JSON. The copy constructor takes its seven
 * settings, GetFtpBackupSetConfig builds a new FtpBackupSetConfig from them, and Deserialize and
 * GetJson convert through the project's JsonSerializer. Every copied property is a [DataMember],
 * so the JSON carries all seven as they are, with no conversion or check on any of them.
 */
using System.Runtime.Serialization;
using System.Text;

using Pelridor.Common.Serialization;

namespace Pelridor.Client.Common.Entities
{
    [DataContract]
    public class JsonFtpBackupSetConfig
    {
        public JsonFtpBackupSetConfig()
        {
        }

        /// <param name="ftpBackupSetConfig"></param>
        public JsonFtpBackupSetConfig(FtpBackupSetConfig ftpBackupSetConfig)
        {
            // A null argument throws NullReferenceException on this first read.
            Encoding = ftpBackupSetConfig.Encoding;
            User = ftpBackupSetConfig.User;
            Password = ftpBackupSetConfig.Password;
            RootFolder = ftpBackupSetConfig.RootFolder;
            Host = ftpBackupSetConfig.Host;
            Port = ftpBackupSetConfig.Port;
            Passive = ftpBackupSetConfig.Passive;
        }

        public FtpBackupSetConfig GetFtpBackupSetConfig()
        {
            return new FtpBackupSetConfig()
            {
                Encoding = this.Encoding,
                User = this.User,
                Password = this.Password,
                RootFolder = this.RootFolder,
                Host = this.Host,
                Port = this.Port,
                Passive = this.Passive
            };
        }

        /// <summary>
        /// Encoding has the nested FtpBackupSetConfig.EncodingTypeEnum type, not
        /// System.Text.Encoding, even though System.Text is imported.
        /// </summary>
        [DataMember]
        public FtpBackupSetConfig.EncodingTypeEnum Encoding { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string RootFolder { get; set; }
        [DataMember]
        public string Host { get; set; }
        [DataMember]
        public int Port { get; set; }
        [DataMember]
        public bool Passive { get; set; }

        /// <param name="serialize"></param>
        public static JsonFtpBackupSetConfig Deserialize(string serialize) { return (JsonFtpBackupSetConfig)JsonSerializer.DeserializeText(serialize, typeof(JsonFtpBackupSetConfig)); }

        public string GetJson() { return JsonSerializer.SerializeAsText(this); }


    }

   

}
