using System;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Net.Repository;

namespace Pelridor.Client.Common.Remote
{
    /// <summary>
    /// Remote contract for sign-in, encryption keys, hosts and user settings.
    /// </summary>
    public abstract class AccountBase : MarshalByRefObject
    {
        public abstract LoginResult Authorization(string userName, string passwordHash, bool autoLogin);
        public abstract LoginResult TryAutoAuthorization(out bool noLocalAccount, out bool autoLogin);
        public abstract EncryptionKeyVerificationResult VerifyEncryptionKey();
        public abstract void SetCustomEncryptionKey(string password);
        public abstract void SetDefaultEncryptionKey();
        public abstract bool ConfirmEncryptionKey(string password);
        public abstract ValidationSet EncryptionKeyValidate( string password, string passwordAgain );
        public abstract AccountInfo GetAccountInfo();
        public abstract AccountInfo GetAccountInfoFull();
        public abstract DateTime GetGetAccountExpirationDate();
        public abstract bool IsSuperUser();
        public abstract bool ChangePassword( string password );
        public abstract bool ValidatePassword( string password );
        public abstract void CleanupRepository();
        public abstract UserSettings GetUserSettings();
        public abstract void UpdateUserSettings( UserSettings userSettings );
        public abstract void CreateHost( string hostName );
        public abstract Host[] GetHostsList();
        public abstract int GetHostsLimit();
        public abstract void SetHost( PhysicalHost host );
        public abstract string HostSetup();
        public abstract string GetCurrentHost();
        public abstract void ReLogin();
        public abstract void UpdateTransferLimit();
        public abstract void ImportBackupSetFromDB();
        public abstract void ExportBackupSetToDB();
        public abstract Pelridor.Common.Functionality.Description.Role[] GetUserPermissions();
    }
}
