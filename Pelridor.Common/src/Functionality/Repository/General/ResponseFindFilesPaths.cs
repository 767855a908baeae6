/*
 * Reply to RequestFindFilesPaths, holding the matched paths in the single string array Value.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Utils;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.General
{
    [DataContract]
    public class ResponseFindFilesPaths : Response
    {
        #region Construction

        public ResponseFindFilesPaths()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Not required, so a reply that omits it deserializes with Value null rather than an empty
        /// array.
        /// </summary>
        [DataMember(Order = 0)]
        public String[] Value
        {
            get;
            set;
        }

        #endregion
    }
}
