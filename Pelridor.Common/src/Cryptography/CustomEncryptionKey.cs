using System;
using System.Security.Cryptography;
using System.Text;
using Pelridor.Common.Conversion;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Represents an encryption key value tha is used with the <see cref="RijndaelCipher"/> algorithm.
    /// </summary>
    [Serializable]
    public class CustomEncryptionKey : EncryptionKey
    {
        /// <summary>
        /// Gets a value tby using the provided password and key salt.
        /// </summary>
        /// <param name="password">The encryption key password.</param>
        /// <param name="keySalt">An encryption key salt value.</param>
        /// <returns>A byte array witht he generated key value.</returns>
        private static byte[] getValue(string password, byte[] keySalt)
        {
            // Create a RfC2898DeriveBytes class (implements PBKDF2 to generate key from password, salt a and iteration count)
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(
                Encoding.UTF8.GetBytes(password),
                keySalt,
                Constants.EncryptionKeyterations);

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
            return EncryptionMethod.CustomKey;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomEncryptionKey"/> class.
        /// </summary>
        /// <param name="value">The encryption key value.</param>
        public CustomEncryptionKey(byte[] value) : base(value) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomEncryptionKey"/> class by generating an
        /// key value using the provided password and key salt.
        /// </summary>
        /// <param name="password">The encryption key password.</param>
        /// <param name="keySalt">An encryption key salt value.</param>
        public CustomEncryptionKey(string password, byte[] keySalt) : base(getValue(password, keySalt)) { }
    }
}
