using System;
using System.Security.Cryptography;
using Pelridor.Common.Conversion;
using Pelridor.Common.Security;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Represents an encryption key value that is used with the <see cref="RijndaelCipher"/> algorithm.
    /// </summary>
    [Serializable]
    public class DefaultEncryptionKey : EncryptionKey
    {
        /// <summary>
        /// Gets a value tby using the provided password and key salt.
        /// </summary>
        /// <param name="password">A byte array that represents the encryption key password.</param>
        /// <param name="keySalt">An encryption key salt value.</param>
        /// <returns>A byte array witht he generated key value.</returns>
        private static byte[] getValue(byte[] password, byte[] keySalt)
        {
            // Derive the key from the password and the salt
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, keySalt, Constants.EncryptionKeyterations);

            return deriveBytes.GetBytes(SizeConverter.BitsToBytes(Constants.EncryptionKeySize));
        }

        /// <summary>
        /// Gets the type of cipher the key is to be used for.
        /// </summary>
        /// <returns>The cipher type.</returns>
        protected override Type getCipherType()
        {
            return typeof(RijndaelCipher);
        }

        protected override EncryptionMethod getEncryptionMethod()
        {
            return EncryptionMethod.DefaultKey;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultEncryptionKey"/> class by generating an
        /// key value using the provided password and key salt.
        /// </summary>
        /// <param name="password">An encryption key password.</param>
        /// <param name="keySalt">An encryption key salt value.</param>
        public DefaultEncryptionKey(byte[] password, byte[] keySalt) : base(getValue(password, keySalt)) { }
    }
}
