using System;

namespace Pelridor.Client.Common.Entities
{
    /// <summary>
    /// Connection of an FTP backup set: the server, the account and the folder backed up.
    /// </summary>
    [Serializable]
    public class FtpBackupSetConfig
    {
        /// <summary>
        /// Text encoding of file names on the server; Auto leaves it to the FTP client.
        /// </summary>
        public enum EncodingTypeEnum
        {
            Auto,
            UTF8
        }

        /// <summary>
        /// Parameterless constructor, so serializers can create the object.
        /// </summary>
        public FtpBackupSetConfig() { }

        public EncodingTypeEnum Encoding { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string RootFolder { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public bool Passive { get; set; }
    }
}
