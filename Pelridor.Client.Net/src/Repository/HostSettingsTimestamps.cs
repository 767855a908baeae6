namespace Pelridor.Client.Net.Repository
{
    using System;
    
    using Pelridor.Client.Net.HTTP.Client;

    /// <summary>
    /// Contains timestamp of latest user and admin host settings update.
    /// </summary>
    [Serializable]
    public class HostSettingsTimestamps
    {
        #region private members

        /// <summary>
        /// Timestamp of the latest user host settings update.
        /// </summary>
        private DateTime userTimestamp;
        
        /// <summary>
        /// Timestamp of the latest admin host settings update.
        /// </summary>
        private DateTime adminTimestamp;

        #endregion

        #region private constructors

        /// Should not be used.
        private HostSettingsTimestamps()
        {
        }

        #endregion

        #region class constructors

        /// <summary>
        /// Creates instance with specified timestamps. The timestamp arguments must be in UTC time.
        /// </summary>
        /// <param name="userTimestampUTC">Timestamp of last user host settings update in UTC time.</param>
        /// <param name="adminTimestampUTC">Timestamp of last admin host settings update in UTC time.</param>
        public HostSettingsTimestamps(DateTime userTimestampUTC, DateTime adminTimestampUTC)            
        {
            this.userTimestamp = userTimestampUTC.ToLocalTime();
            this.adminTimestamp = adminTimestampUTC.ToLocalTime();
        }
        
        #endregion
        
        #region properties

        /// <summary>
        /// Timestamp of last user host settings update.
        /// </summary>
        public DateTime UserTimestamp
        {
            get
            {
                return this.userTimestamp;
            }
        }
        
        /// <summary>
        /// Timestamp of last admin host settings update.
        /// </summary>
        public DateTime AdminTimestamp
        {
            get
            {
                return this.adminTimestamp;
            }
        }

        #endregion
    }
}
