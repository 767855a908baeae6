/*
 * Data holder pairing the EncryptionMethod with a checksum string of the custom key;
 * ResponseGetEncryptionKeyDetails carries one as its Value. Both members are marked required.
 */
using Pelridor.Common.Cryptography;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    public class EncryptionKeyDetails
    {
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public EncryptionMethod EncryptionMethod
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 1)]
        public string CustomEncryptionKeyCheckSum
        {
            get;
            set;
        }

        public EncryptionKeyDetails()
        { }
    }
}
