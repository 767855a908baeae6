using System;

namespace Pelridor.Client.Common.Entities
{
    /// <summary>
    /// Connection of a virtual machine backup set: the host serving the machine, the account, the
    /// machine's name and the local folder its image is staged in.
    /// </summary>
    [Serializable]
    public class EvteToType1BackupSetConfig
    {
        /// <summary>
        /// Parameterless constructor, so serializers can create the object.
        /// </summary>
        public EvteToType1BackupSetConfig() { }

        public string Host { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string MachineName { get; set; }
        public string TempDir { get; set; }
    }
}
