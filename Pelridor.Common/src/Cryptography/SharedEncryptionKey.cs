/*
 * Turns a password and salt into key material with PBKDF2 through Rfc2898DeriveBytes, using the
 * shared iteration count and producing as many bytes as the configured key size in bits. The
 * derived value goes to the base class, and the key reports the Shared method and RijndaelCipher
 * as the cipher to build from it.
 */
using System;
using System.Security.Cryptography;
using Pelridor.Common.Conversion;

namespace Pelridor.Common.Cryptography
{
    /// <summary>
    /// Encryption key for shared encryption method.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    [Serializable]
    public class SharedEncryptionKey : EncryptionKey
    {
        /// <summary>
        /// Static because it runs inside the base constructor call, before the instance exists.
        /// </summary>
        private static byte[] getValue(byte[] password, byte[] keySalt)
        {
            Rfc2898DeriveBytes hasher = new Rfc2898DeriveBytes(password, keySalt, Constants.EncryptionKeyterations);

            return (hasher.GetBytes(SizeConverter.BitsToBytes(Constants.EncryptionKeySize)));
        }

        // --------------------------------------------------------------------

        #region EncryptionKey Overrides

        protected override EncryptionMethod getEncryptionMethod()
        {
            return (EncryptionMethod.Shared);
        }

        protected override Type getCipherType()
        {
            // RijndaelCipher derives its own key and IV from this value with a salt again, so
            // decryption needs the same password and salt that produced it.
            return (typeof(RijndaelCipher));
        }

        #endregion

        // --------------------------------------------------------------------

        #region Constructors

        /// <summary>
        /// Creates an instance of the SharedEncryptionKey class.
        /// </summary>
        /// <param name="password">Encryption password.</param>
        /// <param name="keySalt">The key salt.</param>
        public SharedEncryptionKey(byte[] password, byte[] keySalt)
            : base(getValue(password, keySalt))
        {
        }

        #endregion

    }
}
