using System;
using Pelridor.Common.Functionality.Description;
using Pelridor.Client.ClientService.Managers.Tools.Exchange;
using Pelridor.Client.Common.Entities;
using Pelridor.Common.Win32;
using Pelridor.Client.Common;
using static Pelridor.Client.Common.Remote.ExchangeBase;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Single shared front end to whichever Exchange version is installed; the version is detected
    /// lazily on first use.
    /// </summary>
    class ExchangeManager
    {
        private static readonly ExchangeManager instance = new ExchangeManager();

        public static ExchangeManager Instance { get { return instance; } }

        private object stateLock = new object();

        private object initLock = new object();

        private Pelridor.Client.ClientService.Managers.Tools.Exchange.ExchangeVirtual exchange;
        private Pelridor.Client.ClientService.Managers.Tools.Exchange.ExchangeVirtual.State state;

        /// <summary>
        /// Returns the latest state at most once: reading it clears it, so two callers never see
        /// the same event, and null means nothing new.
        /// </summary>
        public Pelridor.Client.Common.Remote.ExchangeBase.ExchangeStatus GetStatus()
        {
            lock (stateLock)
            {
                if (state == null)
                {
                    return null;
                }

                ExchangeStatus exOut = new ExchangeStatus(state);
                state = null;

                return exOut;
            }
        }

        /// <summary>
        /// Subscribed to the exchange Event; it runs on the event's thread, hence the lock shared
        /// with GetStatus.
        /// </summary>
        private void SetState(Pelridor.Client.ClientService.Managers.Tools.Exchange.ExchangeVirtual.State state)
        {
            lock (stateLock)
            {
                this.state = state;
            }
        }

        /// <summary>
        /// A null config means nothing is selected, so VSS is not used.
        /// </summary>
        public bool UseVSS(ExchangeConfig config)
        {
            if (config == null)
            {
                return false;
            }

            initExchange();

            // Versions other than 2013 always use VSS.
            if (!(exchange is Exchange2013))
            {
                return true;
            }
            else
            {
                // On 2013, VSS is needed if any database is enabled or has every mailbox enabled;
                // a database with zero mailboxes counts as fully enabled.
                foreach (ExchangeConfig.ExchangeDataBase db in config.Server.Databases)
                {
                    if (db.Enabled)
                    {
                        return true;
                    }
                    else
                    {
                        int mailboxesCount = db.Mailboxes.Count;
                        int enabledMailboxesCount = 0;
                        foreach (ExchangeConfig.ExchangeMailbox exMailbox in db.Mailboxes)
                        {
                            if (exMailbox.Enabled)
                            {
                                enabledMailboxesCount++;
                            }
                        }
                        if (mailboxesCount == enabledMailboxesCount)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        public string GetVersion()
        {
            initExchange();

            return exchange.Version;
        }

        public ExchangeConfig GetServerConfiguration(string user, string pass)
        {
            initExchange();

            // 2010 and 2013 are accessed without impersonating; older versions impersonate only
            // when a user name is given.
            bool exchangeNeedsImpersonation = !(exchange is Exchange2013) && !(exchange is Exchange2010)
                                              && !string.IsNullOrEmpty(user);
            Impersonation impersonation = null;
            try
            {
                // Tries the credentials first, so a bad login fails before any session is opened.
                CheckImpersonationUser(user, pass);

                if (exchangeNeedsImpersonation)
                {
                    impersonation = ImpersonationUser(user, pass);
                }

                exchange.User = user;
                exchange.Pass = pass;
                exchange.CleanStateEvent();
                exchange.OpenSession();

                return exchange.GetServers();
            }
            finally
            {
                try
                {
                    // CloseSession runs even when OpenSession failed, and the impersonation is
                    // still released if the close throws.
                    exchange.CloseSession();
                }
                finally
                {
                    if (impersonation != null)
                    {
                        impersonation.Dispose();
                    }
                }
            }
        }

        private static Impersonation ImpersonationUser(string user, string pass)
        {
            Impersonation impersonation = null;
            int indexOf = user.IndexOf('\\');
            if (indexOf > -1)
            {
                string domain = user.Substring(0, indexOf);
                string userName = user.Substring(indexOf + 1, user.Length - indexOf - 1);

                impersonation = new Impersonation(domain, userName, pass);
            }
            else
            {
                impersonation = new Impersonation(user, pass);
            }

            return impersonation;
        }

        /// <summary>
        /// A null user skips the check, but an empty string is still tried.
        /// </summary>
        private static void CheckImpersonationUser(string user, string pass)
        {
            if (user == null)
            {
                return;
            }

            Impersonation impersonation = null;
            try
            {
                impersonation = ImpersonationUser(user, pass);
            }
            finally
            {
                if (impersonation != null)
                {
                    impersonation.Dispose();
                }
            }
        }

        public void RestoreServer(string user, string pass, string restoreFolder, ExchangeConfig config)
        {
            initExchange();

            bool exchangeNeedsImpersonation = !(exchange is Exchange2013) && !(exchange is Exchange2010)
                                              && !string.IsNullOrEmpty(user);
            Impersonation impersonation = null;
            try
            {
                CheckImpersonationUser(user, pass);

                if (exchangeNeedsImpersonation)
                {
                    impersonation = ImpersonationUser(user, pass);
                }

                exchange.User = user;
                exchange.Pass = pass;
                exchange.CleanStateEvent();
                exchange.OpenSession();

                exchange.RestoreServers(restoreFolder, config);
            }
            finally
            {
                try
                {
                    exchange.CloseSession();
                }
                finally
                {
                    if (impersonation != null)
                    {
                        impersonation.Dispose();
                    }
                }
            }
        }

        public string[] GetFileList(string user, string pass, ExchangeConfig config)
        {
            initExchange();

            // Unlike the other calls, 2010 also impersonates here, and only 2013 opens a session
            // before listing files.
            bool exchangeNeedsImpersonation = !(exchange is Exchange2013) && !string.IsNullOrEmpty(user);
            Impersonation impersonation = null;
            try
            {
                CheckImpersonationUser(user, pass);
                if (exchangeNeedsImpersonation)
                {
                    impersonation = ImpersonationUser(user, pass);
                }
                
                if(exchange is Exchange2013)
                {
                    exchange.User = user;
                    exchange.Pass = pass;
                    exchange.CleanStateEvent();
                    exchange.OpenSession();
                }

                return exchange.GetFileList(config);
            }
            finally
            {
                try
                {
                    if (exchange is Exchange2013)
                        exchange.CloseSession();
                }
                finally
                {
                    if (impersonation != null)
                    {
                        impersonation.Dispose();
                    }
                }
            }
        }

        public bool WriteConfigToXML(string path, ExchangeConfig config)
        {
            initExchange();

            return exchange.WriteXmlFile(path, config);
        }

        public ExchangeConfig ReadConfigFromXML(string path)
        {
            initExchange();

            ExchangeConfig config;
            // A failed read returns null rather than a partial config.
            if (!exchange.ReadXmlFile(path, out config))
            {
                return null;
            }

            return config;
        }

        /// <summary>
        /// Copies enabled flags from old onto active: an enabled old database enables the matching
        /// database and all its mailboxes, otherwise mailboxes are matched by Guid. Flags are only
        /// ever set, never cleared.
        /// </summary>
        public ExchangeConfig SynchronizeConfiguration(ExchangeConfig old, ExchangeConfig active)
        {
            // With no active config, old is updated in place and returned.
            if (active == null)
            {
                active = old;
            }

            foreach (ExchangeConfig.ExchangeDataBase oldDB in old.Server.Databases)
            {
                foreach (ExchangeConfig.ExchangeDataBase activeDB in active.Server.Databases)
                {
                    if (oldDB.Name == activeDB.Name)
                    {
                        if (oldDB.Enabled)
                        {
                            activeDB.Enabled = true;

                            foreach (ExchangeConfig.ExchangeMailbox mb in activeDB.Mailboxes)
                            {
                                mb.Enabled = true;
                            }
                            continue;

                        }

                        foreach (ExchangeConfig.ExchangeMailbox oldMb in oldDB.Mailboxes)
                        {
                            if (oldMb.Enabled)
                            {
                                foreach (ExchangeConfig.ExchangeMailbox mb in activeDB.Mailboxes)
                                {
                                    if (oldMb.Guid == mb.Guid)
                                    {
                                        mb.Enabled = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return active;
        }

        /// <summary>
        /// Probes the newest version first: 2013, then 2010, then 2007. A version that constructs
        /// but reports a null Version falls through to the next one.
        /// </summary>
        private void initExchange()
        {
            lock (initLock)
            {
            if (exchange != null)
            {
                return;
            }

            Pelridor.Client.ClientService.Managers.Tools.Exchange.ExchangeVirtual candidate;
            
            try
            {
                candidate = new Exchange2013();
                // A handler is attached to each probed instance, including ones that are
                // discarded.
                candidate.Event += SetState;
                if (candidate.Version != null)
                {
                    exchange = candidate;
                    return;
                }
            }
            catch (Exception) { }

            try
            {
                candidate = new Exchange2010();
                candidate.Event += SetState;
                if (candidate.Version != null)
                {
                    exchange = candidate;
                    return;
                }
            }
            catch (Exception) { }

            try
            {
                candidate = new Exchange2007();
                candidate.Event += SetState;
                if (candidate.Version != null)
                {
                    exchange = candidate;
                    return;
                }
                else
                    throw new Exception("No Exchange server installed");
            }
            catch (Exception)
            {
               // Any failure of the 2007 probe is reported with the same message as having no
               // server installed.
               throw new Exception("No Exchange server installed");
            }
            }
        }
    }
}
