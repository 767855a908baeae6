/*
 * Immutable holder for a briefcase's host, project name and encryption method. The public
 * constructor fixes all three values and they are only read back through getters, so changing a
 * setting means building a new instance.
 */
using Pelridor.Common.Cryptography;

namespace Pelridor.Client.Net.Repository
{
    /// <summary>
    /// Common Briefcase settings.
    /// </summary>
    public class BriefcaseSettings
    {
        #region Private members

        private VirtualHost host;
        private string projectName;
        private EncryptionMethod encryptionMethod;

        #endregion
        #region Private constructors

        /// <summary>
        /// Private, so code outside the class cannot create an instance whose fields are left at
        /// their defaults.
        /// </summary>
        private BriefcaseSettings()
        {
        }

        #endregion
        #region Public constructors

        /// <summary>
        /// Stores the arguments as given, with no null or empty checks.
        /// </summary>
        public BriefcaseSettings(VirtualHost host, string projectName, EncryptionMethod encryptionMethod)
        {
            this.host = host;
            this.projectName = projectName;
            this.encryptionMethod = encryptionMethod;
        }

        #endregion
        #region Public properties

        /// <summary>
        /// Briefcase host. 
        /// </summary>
        public VirtualHost Host { get { return host; } }

        /// <summary>
        /// Briefcase project name. 
        /// </summary>
        public string ProjectName { get { return projectName; } }

        /// <summary>
        /// Briefcase encryption method. 
        /// </summary>
        public EncryptionMethod EncryptionMethod { get { return encryptionMethod; } }

        #endregion
    }
}
