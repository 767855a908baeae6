/*
 * Serializable container for all local accounts plus the settings they share: proxy, next update
 * date, the nullable LastRemontChangeSetings time and the MustSendSetings flag.
 */
using System;
using Pelridor.Client.Net.Repository;
namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class LocalAccounts
    {
        private LocalAccount[] accounts = new LocalAccount[0];
        /// <summary>
        /// Defaults to a ProxyType.SystemDefault proxy with null or zero for its other arguments.
        /// </summary>
        private ProxySettings proxy = new ProxySettings(null, 0, null, null, ProxyType.SystemDefault);
        /// <summary>
        /// new DateTime() is DateTime.MinValue, so an unset date sorts before any real one.
        /// </summary>
        private DateTime nextUpdateDate = new DateTime();
        /// <summary>
        /// Null until a value is assigned.
        /// </summary>
        private DateTime? lastRemontChangeSetings = null;
        private bool mustSendSetings;

        public LocalAccounts(LocalAccount[] accounts)
        {
            // Stores the given array as is; passing null replaces the empty default.
            this.accounts = accounts;
        }

        public LocalAccounts() { }

        public LocalAccount[] Accounts
        {
            get
            {
                return accounts;
            }
            set
            {
                accounts = value;
            }
        }

        public ProxySettings Proxy
        {
            get
            { 
                return proxy; 
            }
            set 
            {
                proxy = value;
            }
        }

        public DateTime NextUpdateDate
        {
            get
            {
                return nextUpdateDate;
            }
            set
            {
                nextUpdateDate = value;
            }
        }

        public DateTime? LastRemontChangeSetings
        {
            get
            {
                return lastRemontChangeSetings;
            }
            set
            {
                lastRemontChangeSetings = value;
            }
        }

        public bool MustSendSetings
        {
            get
            {
                return mustSendSetings;
            }
            set
            {
                mustSendSetings = value;
            }
        }
    }
}
