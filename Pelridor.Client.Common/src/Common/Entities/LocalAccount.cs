/*
 * Serializable record of one local account: identity and key material, product key, login flags,
 * backup sets, schedule templates, user settings, host details and volume shadow copies. Field
 * initializers supply empty collections and a fresh UserSettings, which the main constructor
 * partly overwrites. Every property is a plain read-write accessor except Host, which can derive a
 * host from HostName.
 */
using System;
using Pelridor.Common.Win32;
using System.Collections.Generic;
using Pelridor.Client.Net.Repository;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class LocalAccount
    {
        private int id;
        private string userName;
        private string passwordHash;
        /// <summary>
        /// The array is stored and returned by reference, so the caller and this record share it.
        /// </summary>
        private byte[] encryptionKey;
        private string encryptionKeyChecksum;
        private string productKey;
        private bool active;
        private bool autoLogin;
        /// <summary>
        /// Starts empty rather than null, but the constructor and the setter store whatever array
        /// they get, null included, without copying it.
        /// </summary>
        private BackupSet[] backupSets = new BackupSet[0];
        private Schedule[] scheduleTemplate = new Schedule[0];
        /// <summary>
        /// Must exist before the constructor body runs, since that body writes TempFolder and
        /// IsSoho into it; in C#, field initializers run first.
        /// </summary>
        private UserSettings userSettings = new UserSettings();
        private string hostName;
        private bool readDataOnly;
        /// <summary>
        /// Stays null unless Host is set; Host then stops falling back to HostName.
        /// </summary>
        private PhysicalHost host = null;
        private List<VolumeShadowCopy> volumeShadowCopies = new List<VolumeShadowCopy>();

        /// <summary>
        /// Leaves ScheduleTemplate, ReadDataOnly, Host and VolumeShadowCopies at their field
        /// defaults, so those need setting afterwards.
        /// </summary>
        public LocalAccount(int id, string userName, byte[] encryptionKey, string encryptionKeyChecksum, string passwordHash, bool active, string productKey, bool autoLogin, BackupSet[] backupSets, string tempPath, bool isSoho)
        {
            this.id = id;
            this.userName = userName;
            this.encryptionKey = encryptionKey;
            this.encryptionKeyChecksum = encryptionKeyChecksum;
            this.passwordHash = passwordHash;
            this.active = active;
            this.productKey = productKey;
            this.autoLogin = autoLogin;
            this.backupSets = backupSets;
            // Because HostName starts null, Host returns null until a host or a host name is set.
            this.hostName = null;
            this.userSettings.TempFolder = tempPath;
            this.userSettings.IsSoho = isSoho;
        }

        public LocalAccount() { }

        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }

        public byte[] EncryptionKey
        {
            get
            {
                return encryptionKey;
            }
            set
            {
                encryptionKey = value;
            }
        }

        public string EncryptionKeyChecksum
        {
            get
            {
                return encryptionKeyChecksum;
            }
            set
            {
                encryptionKeyChecksum = value;
            }
        }

        public string PasswordHash
        {
            get
            {
                return passwordHash;
            }
            set
            {
                passwordHash = value;
            }
        }

        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
            }
        }

        public string ProductKey
        {
            get
            {
                return productKey;
            }
            set
            {
                productKey = value;
            }
        }

        public bool AutoLogin
        {
            get
            {
                return autoLogin;
            }
            set
            {
                autoLogin = value;
            }
        }

        public BackupSet[] BackupSets
        {
            get
            {
                return backupSets;
            }
            set
            {
                backupSets = value;
            }
        }

        public Schedule[] ScheduleTemplate
        {
            get
            {
                return scheduleTemplate;
            }
            set
            {
                scheduleTemplate = value;
            }
        }

        public UserSettings UserSettings
        {
            get
            {
                return userSettings;
            }
            set
            {
                userSettings = value;
            }
        }

        public string HostName
        {
            get 
            {
                return hostName;
            }
            set 
            {
                hostName = value;
            }
        }

        public PhysicalHost Host
        {
            // A host that was set explicitly wins. Otherwise every read builds a new PhysicalHost
            // from HostName with HardwareId.DefaultValue, so changes made to that object are not
            // kept. Returns null when both are null.
            get 
            {
                if (this.host != null)
                {
                    return host;
                }
                else
                {
                    if (this.HostName != null)
                    {
                        return new PhysicalHost(this.HostName, HardwareId.DefaultValue);
                    }
                }
                return null;
            }
            set 
            {
                // Setting a host does not change HostName, and setting null brings back the
                // HostName fallback.
                host = value;
            }
        }

        public bool ReadDataOnly
        {
            get
            {
                return readDataOnly;
            }
            set
            {
                readDataOnly = value;
            }
        }

        public List<VolumeShadowCopy> VolumeShadowCopies
        {
            get
            {
                return volumeShadowCopies;
            }
            set 
            {
                volumeShadowCopies = value;
            }
        }
    }
}
