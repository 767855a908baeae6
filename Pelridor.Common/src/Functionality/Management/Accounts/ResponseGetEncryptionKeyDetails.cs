/*
 * Reply to RequestGetEncryptionKeyDetails: Value holds an EncryptionKeyDetails with the method and
 * key checksum.
 */
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class ResponseGetEncryptionKeyDetails : ResponseBasicAuth
    {
        #region Public properties
        [DataMemberAttribute(Order = 0)]
        public EncryptionKeyDetails Value
        {
            get;
            set;
        }
        #endregion
    }
}
