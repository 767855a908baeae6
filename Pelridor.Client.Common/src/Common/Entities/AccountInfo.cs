/*
 * Holds account data as plain mutable properties, each backed by a private field with no checks,
 * conversions or cross-field logic. Nothing here compares UsedSpace with Capacity, and nothing
 * here updates FilesCount or the task counters. The class is [Serializable] with no custom
 * serialization, so binary serialization works on the private fields, and renaming or retyping a
 * field changes the stored form.
 */
using System;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class AccountInfo
    {
        private string userName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private long capacity;

        public long Capacity
        {
            get { return capacity; }
            set { capacity = value; }
        }
        private long usedSpace;

        public long UsedSpace
        {
            get { return usedSpace; }
            set { usedSpace = value; }
        }

        private Pelridor.Client.Net.Repository.PhysicalHost host;

        public Pelridor.Client.Net.Repository.PhysicalHost Host
        {
            get { return host; }
            set { host = value; }
        }

        /// <summary>
        /// Nullable, so an account with no recorded error keeps null. The non-nullable dates below
        /// stay at DateTime.MinValue when never set.
        /// </summary>
        private System.Nullable<DateTime> lastError;

        public System.Nullable<DateTime> LastError
        {
            get { return lastError; }
            set { lastError = value; }
        }

        private string passwordHash;

        public string PasswordHash
        {
            get { return passwordHash; }
            set { passwordHash = value; }
        }

        private bool autoLogin;

        public bool AutoLogin
        {
            get { return autoLogin; }
            set { autoLogin = value; }
        }

        private DateTime accountCreationDate;

        public DateTime AccountCreationDate
        {
            get { return accountCreationDate; }
            set { accountCreationDate = value; }
        }

        private DateTime accountExpirationDate;

        public DateTime AccountExpirationDate
        {
            get { return accountExpirationDate; }
            set { accountExpirationDate = value; }
        }

        private int filesCount;

        public int FilesCount
        {
            get { return filesCount; }
            set { filesCount = value; }
        }

        int taskFailureCount;

        public int TaskFailureCount
        {
            get { return taskFailureCount; }
            set { taskFailureCount = value; }
        }

        int taskSuccessCount;

        public int TaskSuccessCount
        {
            get { return taskSuccessCount; }
            set { taskSuccessCount = value; }
        }

        private string licenseType;

        public string LicenseType
        {
            get { return licenseType; }
            set { licenseType = value; }
        }

        /// <summary>
        /// Leaves every field at its default: null for the strings, Host and LastError, 0 for the
        /// counters and sizes, false for AutoLogin, and DateTime.MinValue for both dates.
        /// </summary>
        public AccountInfo()
        {
        }
    }
}
