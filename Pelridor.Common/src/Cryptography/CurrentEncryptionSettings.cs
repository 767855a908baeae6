using System;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Represents the type of encryption settings used currently by the application.
    /// </summary>
    public class CurrentEncryptionSettings
    {
        /// <summary>
        /// Represents the type of encryption settings.
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// Represents a default encryption key
            /// </summary>
            Default,

            /// <summary>
            /// Represents a custom encryption key.
            /// </summary>
            Custom,

            DefaultKey = Default
        }
        private CurrentEncryptionSettings.Type type;
        private string checksum;   

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentEncryptionSettings"/> class.
        /// </summary>
        /// <param name="type">The settings type.</param>
        /// <param name="checksum">The checksum that is assocaited with the key.</param>
        public CurrentEncryptionSettings(CurrentEncryptionSettings.Type type, string checksum)
        {
            this.type = type;
            this.checksum = checksum;
        }

        /// <summary>
        /// Gets the settings type.
        /// </summary>
        /// <value>
        /// The type of the settings.
        /// </value>
        public CurrentEncryptionSettings.Type SettingsType
        {
            get { return type; }
        }

        /// <summary>
        /// Gets the encryption key checksum.
        /// </summary>
        /// <value>
        /// The encryption checksum.
        /// </value>
        public string EncryptionKeyChecksum
        {
            get { return checksum; }
        }
    }
}
