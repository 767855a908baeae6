/*
 * Reply to RequestGetHostSettingsTimestamps, holding separate user and admin UTC timestamps for a
 * host's settings.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Utils;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseGetHostSettingsTimestamps : Response
    {
        #region Construction

        public ResponseGetHostSettingsTimestamps()
        {
            // These defaults apply only to objects built with new. DataContractSerializer does not
            // run constructors, so a deserialized reply that omits a timestamp leaves it at
            // default(DateTime) instead.
            UserTimestampUTC = UTCDateTime.MinValue;
            AdminTimestampUTC = UTCDateTime.MinValue;
        }

        #endregion

        #region Public properties

        [DataMember(Order = 0)]
        public DateTime UserTimestampUTC
        {
            get;
            set;
        }

        [DataMember(Order = 1)]
        public DateTime AdminTimestampUTC
        {
            get;
            set;
        }

        #endregion
    }
}
