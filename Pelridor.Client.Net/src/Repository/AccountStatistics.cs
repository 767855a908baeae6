using System;

namespace Pelridor.Client.Net.Repository
{
    /// <summary>
    /// This class represents a set of account statistics. 
    /// </summary>
    public class AccountStatistics
    {
        #region Private members

        private DateTime accountCreationDate;
        private DateTime accountExpirationDate;
        private int filesCount;
        private int taskFailureCount;
        private int taskSuccessCount;

        #endregion
        #region Private constructors

        private AccountStatistics()
        {
        }

        #endregion
        #region Public constructors

        public AccountStatistics(DateTime accountCreationDate, DateTime accountExpirationDate, int filesCount, int taskFailureCount, int taskSuccessCount)
        {
            this.accountCreationDate = accountCreationDate;
            this.accountExpirationDate = accountExpirationDate;
            this.filesCount = filesCount;
            this.taskFailureCount = taskFailureCount;
            this.taskSuccessCount = taskSuccessCount;
        }

        #endregion
        #region Public properties

        /// <summary>
        /// Get the account creation date. 
        /// </summary>
        public DateTime AccountCreationDate
        {
            get
            {
                return accountCreationDate;
            }
        }

        /// <summary>
        /// Get the account expiration date. 
        /// </summary>
        public DateTime AccountExpirationDate
        {
            get
            {
                return accountExpirationDate;
            }
        }

        /// <summary>
        /// Get the files count.
        /// </summary>
        public int FilesCount
        {
            get
            {
                return filesCount;
            }
        }

        /// <summary>
        /// Count of failed tasks.
        /// </summary>
        public int TaskFailureCount
        {
            get
            {
                return taskFailureCount;
            }
        }

        /// <summary>
        /// Count of successful tasks.
        /// </summary>
        public int TaskSuccessCount
        {
            get
            {
                return taskSuccessCount;
            }
        }

        #endregion
    }
}
