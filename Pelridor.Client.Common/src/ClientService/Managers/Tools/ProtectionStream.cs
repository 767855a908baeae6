/*
 * Turns a password into a cipher and wraps streams with it: encryption reads plaintext from a
 * source and yields ciphertext, while decryption is written ciphertext and emits plaintext into a
 * destination. Encrypt and Decrypt apply this to whole byte arrays in memory.
 */
using Pelridor.Common.Cryptography;
using Pelridor.Common.IO;
using System.IO;

namespace Pelridor.Client.ClientService.Managers.Tools
{
    class ProtectionStream
    {
        private static Pelridor.Common.Cryptography.Cipher getCipher(string password)
        {
            // The salt is the password's own UTF-8 bytes, so a given password always produces the
            // same key and cipher for both directions.
            byte[] salt = System.Text.Encoding.UTF8.GetBytes(password);
            return Pelridor.Common.Cryptography.Cipher.Create(new CustomEncryptionKey(password, salt), salt);
        }

        public static EncryptionStream GetEncryptionStream(Stream source, string password)
        {
            Cipher c = getCipher(password);
            return new EncryptionStream(source, c);
        }

        public static DecryptionStream GetDecryptionStream(Stream destination, string password)
        {
            Cipher c = getCipher(password);
            return new DecryptionStream(destination, c);
        }

        public static byte[] Encrypt(byte[] data, string password)
        {
            using (MemoryStream source = new MemoryStream(data))
            {
                using (EncryptionStream es = ProtectionStream.GetEncryptionStream(source, password))
                {
                    // Encryption is pull-based: reading the wrapper draws plaintext from source
                    // and returns ciphertext.
                    return es.ReadToEnd();
                }
            }
        }

        public static byte[] Decrypt(byte[] data, string password)
        {
            using (MemoryStream destination = new MemoryStream())
            {
                using (DecryptionStream ds = ProtectionStream.GetDecryptionStream(destination, password))
                {
                    // Decryption is push-based: writing ciphertext makes ds emit plaintext into
                    // destination.
                    ds.Write(data, 0, data.Length);
                }
                // The array is taken only after ds is disposed, so output written on disposal is
                // included; MemoryStream.ToArray still works on a closed stream.
                return destination.ToArray();
            }
        }
    }
}
