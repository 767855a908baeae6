using Pelridor.Properties;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Encryption settings.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
	public class NewEncryptionSettings
	{
        private bool isDefault;
        private string defaultChecksum;
        private string customChecksum;
        private string sharedChecksum;


        /// <summary>
        /// Creates an instance of the NewEncryptionSettings class.
        /// </summary>
        /// <param name="defaultChecksum">Checksum for default encryption.</param>
        /// <param name="customChecksum">Checksum for custom encryption.</param>
        /// <param name="sharedChecksum">Checksum for shared encryption.</param>
		public NewEncryptionSettings(string defaultChecksum, string customChecksum, string sharedChecksum)
		{
            if (defaultChecksum != null)
            {
                isDefault = (customChecksum == null);
                this.defaultChecksum = defaultChecksum;
                this.customChecksum = customChecksum;
                this.sharedChecksum = sharedChecksum;
            }
            else
            {
                throw new PelridorArgumentNullException(GlobalResources.ParameterDefaultChecksumNullValue);
            }
		}

        public bool IsDefault
        {
            get { return isDefault; }
        }


        public string DefaultChecksum
        {
            get { return defaultChecksum; }
        }

        public string CustomChecksum
        {
            get { return customChecksum; }
        }

        public string SharedChecksum
        {
            get { return sharedChecksum; }
        }
	}
}
