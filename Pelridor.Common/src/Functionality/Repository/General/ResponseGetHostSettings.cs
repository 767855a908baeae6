/*
 * Reply to RequestGetHostSettings, returning the settings string in Value (the same form
 * RequestSetHostSettings sends) plus Remotecommand.
 */
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseGetHostSettings : Response
    {
        #region Construction

        public ResponseGetHostSettings()
        {
        }

        #endregion

        #region Public properties

        [DataMember(Order = 0)]
        public string Value
        {
            get;
            set;
        }

        /// <summary>
        /// Serialized after Value; both strings are optional and come back null when absent.
        /// </summary>
        [DataMember(Order = 1)]
        public string Remotecommand
        {
            get;
            set;
        }

        #endregion
    }
}
