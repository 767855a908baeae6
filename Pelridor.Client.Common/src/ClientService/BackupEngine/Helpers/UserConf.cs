using Pelridor.Client.Common.Entities;

using C = Pelridor.Common.Cryptography;

namespace Pelridor.Client.ClientService.BackupEngine.Helpers
{
    static class UserConf
    {
        /// <summary>
        /// A per-set NonEncrypted flag of true wins over both the account key and the default; null
        /// or false keeps the account key when one exists, otherwise the default.
        /// </summary>
        public static C.EncryptionKey GetEncryptionKey(C.EncryptionKey defaultEncryptionKey, LocalAccount localAccount, BackupSet backupSet)
        {
            C.EncryptionKey result;
            if (localAccount.EncryptionKey != null)
            {
                result = new C.CustomEncryptionKey(localAccount.EncryptionKey);
            }
            else
            {
                result = defaultEncryptionKey;
            }

            // controll per backupSet
            if (backupSet.NonEncrypted.HasValue)
            {
                if (backupSet.NonEncrypted.Value == true)
                {
                    result = new C.EmptyEncryptionKey();
                }
            }

            return result;
        }
    }
}
