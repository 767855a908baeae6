using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Pelridor.Common.Utils;
using Pelridor.Client.Common.Entities;
using NLog;

namespace Pelridor.Client.ClientApplication
{
    /// <summary>
    /// Process-wide cache for the UI: a key-value store with expiry plus shared session state.
    /// </summary>
    class Cache
    {
        private Dictionary<string, CacheItem> items = new Dictionary<string, CacheItem>();

        private BackupJob backupJob;
        private RestoreJob restoreJob;
        private UserSettings userSettings;
        private DateTime? lastError;
        private Boolean connected = true;

        private AccountInfo accountInfo;
        private bool switchToStart;

        private bool inPleaseWaitState;
        private BackupSet firstToRunBackupSet;
        private Exception throwException;
        private bool shutdownWindow;
        private bool shutdownNeed;

        private static NLog.Logger nlogger = NLog.LogManager.GetCurrentClassLogger();
        private static readonly Cache instance = new Cache();

        #region Properties

        public static Cache Instance
        {
            get { return instance; }
        }

        public bool ShutdownNeed
        {
            get { return shutdownNeed; }
            set { shutdownNeed = value; }
        }

        public bool ShutdownWindow
        {
            get { return shutdownWindow; }
            set { shutdownWindow = value; }
        }

        public Exception ThrowException
        {
            get { return throwException; }
            set { throwException = value; }
        }

        /// <summary>
        /// Hotfix for DatastoreInfo null pointer.
        /// </summary>
        public BackupSet FirstToRunBackupSet
        {
            get { return firstToRunBackupSet; }
            set { firstToRunBackupSet = value; }
        }

        public bool InPleaseWaitState
        {
            get { return inPleaseWaitState; }
            set { inPleaseWaitState = value; }
        }

        public bool SwitchToStart
        {
            get { return switchToStart; }
            set { switchToStart = value; }
        }

        private Boolean Connected
        {
            get { return connected; }
            set { connected = value; }
        }

        public BackupJob BackupJob
        {
            get { return this.backupJob; }
            set { this.backupJob = value; }
        }

        public RestoreJob RestoreJob
        {
            get { return this.restoreJob; }
            set { this.restoreJob = value; }
        }

        public UserSettings UserSettings
        {
            get { return this.userSettings; }
            set { this.userSettings = value; }
        }

        public DateTime? LastError
        {
            get { return this.lastError; }
            set { this.lastError = value; }
        }

        public AccountInfo AccountInfo
        {
            get
            {
                return this.accountInfo;
            }
            set
            {
                this.accountInfo = value;

                if ((this.accountInfo != null) &&
                    (this.accountInfo.Host != null))
                {
#pragma warning disable CS0168 // The variable is declared but never used
                    string hostName = this.accountInfo.Host.HostName;
#pragma warning restore CS0168 // The variable is declared but never used
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Valid cache item is one which has defined key and obj is not null (obj == null -> logout -> call login), expiration is checked in Get
        /// expiration = DateTime.MaxValue - for first backupset information reading
        /// </summary>
        /// <param name="key">anything</param>
        /// <param name="obj">!= null</param>
        /// <param name="expiration">DateTime.Now</param>
        public void Add(string key, object obj, DateTime expiration)
        {
            lock (items)
            {
                CacheItem ci = new CacheItem();
                ci.Obj = obj;
                ci.Expiration = expiration;

                if (this.items.ContainsKey(key))
                {
                    this.items[key] = ci;
                }
                else
                {
                    this.items.Add(key, ci);
                }
            }
        }

        public void Delete(string key)
        {
            lock (items)
            {
                if (this.items.ContainsKey(key))
                {
                    this.items.Remove(key);
                }
            }
        }

        /// <summary>
        /// Expired items are removed on read, so items are dropped only when asked for. The
        /// lookup runs under the lock.
        /// </summary>
        public object Get(string key)
        {
            CacheItem ci = null;

            lock (items)
            {
                if (items.TryGetValue(key, out ci) == false)
                {
                    return null;
                }
                else if (ci != null)
                {
                    // check expiration
                    // Expiry is compared with local time; an item stays valid up to and including
                    // its expiration instant.
                    if (DateTime.Now > ci.Expiration)
                    {
                        items.Remove(key);
                        ci = null;
                    }
                }
            }

            if (ci == null)
            {
                return null;
            }

            return ci.Obj;
        }
        #endregion
    }
}
