/*
 * Exposes account operations (sign-in, encryption key handling, account and host details, user
 * settings, backup-set transfer to the database and role lookup) by forwarding each call to the
 * AccountManager, SettingsManager or PermissionsManager singleton and returning its result
 * unchanged. ReLogin is the only member with logic of its own: it clears local sign-in state and
 * then closes the current server session.
 */
using System;

using Pelridor.Client.ClientService.Managers;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.Common.Remote;
using Pelridor.Client.Net.Repository;
using Pelridor.Common.Functionality.Description;


namespace Pelridor.Client.ClientService.Remote
{
    class Account : AccountBase
    {
        /// <summary>
        /// Always forwards a fixed true as the fourth argument. TryAutoAuthorization below reports
        /// through its out parameters whether there is no local account and whether auto-login is
        /// set.
        /// </summary>
        public override LoginResult Authorization(string userName, string passwordHash, bool autoLogin)
        {
            return AccountManager.Instance.Authorization(userName, passwordHash, autoLogin, true);
        }

        public override LoginResult TryAutoAuthorization(out bool noLocalAccount, out bool autoLogin)
        {
            return AccountManager.Instance.TryAutoAuthorization(out noLocalAccount, out autoLogin);
        }

        public override Common.Remote.EncryptionKeyVerificationResult VerifyEncryptionKey()
        {
            return AccountManager.Instance.VerifyEncryptionKey();
        }

        public override void SetCustomEncryptionKey(string password)
        {
            AccountManager.Instance.SetCustomEncryptionKey(password);
        }

        public override void SetDefaultEncryptionKey()
        {
            AccountManager.Instance.SetDefaultEncryptionKey();
        }

        public override bool ConfirmEncryptionKey(string password)
        {
            return AccountManager.Instance.ConfirmEncryptionKey(password);
        }

        public override ValidationSet EncryptionKeyValidate( string password, string passwordAgain )
        {
            return AccountManager.Instance.EncryptionKeyValidate( password, passwordAgain );
        }

        public override AccountInfo GetAccountInfo()
        {
            return AccountManager.Instance.GetAccountInfo();
        }

        public override AccountInfo GetAccountInfoFull()
        {
            return AccountManager.Instance.GetAccountInfoFull();
        }

        public override DateTime GetGetAccountExpirationDate()
        {
            return AccountManager.Instance.GetAccountExpirationDate();
        }

        public override bool IsSuperUser()
        {
            return AccountManager.Instance.IsSuperUser();
        }

        public override bool ChangePassword( string password )
        {
            return AccountManager.Instance.ChangePassword( password );
        }

        public override bool ValidatePassword( string password )
        {
            return AccountManager.Instance.ValidatePassword( password );
        }

        public override void CleanupRepository()
        {
            AccountManager.Instance.CleanupRepository();
        }

        public override UserSettings GetUserSettings()
        {
            return SettingsManager.Instance.GetUserSettings();
        }

        public override void UpdateUserSettings( UserSettings userSettings )
        {
            SettingsManager.Instance.UpdateAppSettings( userSettings );
        }

        public override void CreateHost( string hostName )
        {
            AccountManager.Instance.CreateHost( hostName );
        }

        public override Host[] GetHostsList()
        {
            return AccountManager.Instance.GetHostsList();
        }

        public override int GetHostsLimit()
        {
            return AccountManager.Instance.GetHostsLimit();
        }

        /// <summary>
        /// The chosen host is stored by SettingsManager against the local account, while creating,
        /// listing and setting up hosts go through AccountManager.
        /// </summary>
        public override void SetHost( PhysicalHost host )
        {
            SettingsManager.Instance.SetLocalAccountHost( host );
        }

        public override string HostSetup()
        {
            return AccountManager.Instance.HostSetup();
        }

        public override string GetCurrentHost()
        {
            return AccountManager.Instance.GetCurrentHost();
        }

        /// <summary>
        /// Signs the user out both locally and on the server. Auto-login is switched off and the
        /// stored user name emptied before the session is touched, so both take effect even when
        /// closing the session fails.
        /// </summary>
        public override void ReLogin()
        {
            SettingsManager.Instance.AutoLoginOff();
            CredentialsManager.Instance.Username = "";
            // A null session means nothing is open, so the close is skipped. Any exception from
            // closing is swallowed, so this step never makes ReLogin throw.
            try
            {
                if (CurrentSession.Value != null)
                    Net.AuthenticationManager.CloseSession(CurrentSession.Value);
            }
            catch { }
        }

        public override void UpdateTransferLimit()
        {
            AccountManager.Instance.UpdateTransferLimit();
        }

        /// <summary>
        /// Both directions of backup-set transfer between settings and the database are handled by
        /// SettingsManager.
        /// </summary>
        public override void ImportBackupSetFromDB()
        {
            SettingsManager.Instance.ImportBackupSetFromDB();
        }

        public override void ExportBackupSetToDB()
        {
            SettingsManager.Instance.ExportBackupSetToDB();
        }

        
        public override Pelridor.Common.Functionality.Description.Role[] GetUserPermissions()
        {
            return PermissionsManager.Instance.UserRoles;
        }
    }
}
