using System;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Represents an empty encryption key used with the <see cref="RepeaterCipher"/> algorithm.
    /// </summary>
    [Serializable]
    public class EmptyEncryptionKey : EncryptionKey
    {
        /// <summary>
        /// Gets the type of cipher the key is to be used for.
        /// </summary>
        /// <returns>The cipher type.</returns>
        protected override Type getCipherType()
        {
            return typeof(RepeaterCipher);
        }

        protected override EncryptionMethod getEncryptionMethod()
        {
            return EncryptionMethod.None;
        }
    }
}
