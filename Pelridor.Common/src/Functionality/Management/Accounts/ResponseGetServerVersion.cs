/*
 * Reply to RequestGetServerVersion, carrying the version as an int Value at order 0 on
 * ResponseBasicAuth.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class ResponseGetServerVersion : ResponseBasicAuth
    {
        #region Public properties
        [DataMemberAttribute(Order = 0)]
        public int Value
        {
            get;
            set;
        }
        #endregion
    }
}
