/*
 * Turns ServerConnectionSettings into a Base64 string and back: Encode serializes to JSON,
 * encrypts the bytes with a cipher built from a password and Base64-encodes the result, while
 * Decode undoes these steps in reverse order. Both sides must use the same password; ADManager
 * passes its brand application id.
 */
using System;
using System.IO;

using Pelridor.Common.Cryptography;
using Pelridor.Common.IO;
using Pelridor.Common.Serialization;
using System.Text;

namespace Pelridor.Client.Net.Integration.AD
{
    static class Utils
    {
        static Cipher getCipher(string password)
        {
            // The password's UTF-8 bytes act both as the key's second argument and as the cipher's
            // second argument, so key and cipher depend on the password alone.
            var gamma = Encoding.UTF8.GetBytes(password);
            var key = new CustomEncryptionKey(password, gamma);
            return Cipher.Create(key, gamma);
        }
        static EncryptionStream getEncryptionStream(Stream source, string password)
        {
            var cipher = getCipher(password);
            return new EncryptionStream(source, cipher);
        }
        static DecryptionStream getDecryptionStream(Stream destination, string password)
        {
            var cipher = getCipher(password);
            return new DecryptionStream(destination, cipher);
        }

        static byte[] encrypt(byte[] data, string password)
        {
            using (var source = new MemoryStream(data))
            {
                using (var encryptor = getEncryptionStream(source, password))
                {
                    // Encryption is pull-based: the stream encrypts as the plain bytes are read
                    // from source.
                    return encryptor.ReadToEnd();
                }
            }
        }
        static byte[] decrypt(byte[] data, string password)
        {
            using (var destination = new MemoryStream())
            {
                using (var decryptor = getDecryptionStream(destination, password))
                {
                    // Decryption is push-based: ciphertext written here goes, decrypted, into
                    // destination, which is read only after the decryptor is disposed.
                    decryptor.Write(data, 0, data.Length);
                }

                return destination.ToArray();
            }
        }
        public static string Encode(ServerConnectionSettings settings, string password)
        {
            var str = string.Empty;

            var raw = JsonSerializer.Serialize(settings, typeof(ServerConnectionSettings));
            var encoded = Convert.ToBase64String(encrypt(raw, password));
            str = encoded;

            return str;
        }
        public static ServerConnectionSettings Decode(string value, string password)
        {
            ServerConnectionSettings str = null;

            var raw = decrypt(Convert.FromBase64String(value), password);
            var deserialized = JsonSerializer.Deserialize(raw, typeof(ServerConnectionSettings));
            // The as cast yields null when the deserialized object is not a
            // ServerConnectionSettings.
            str = deserialized as ServerConnectionSettings;

            return str;
        }
    }
}
