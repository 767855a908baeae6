using System;
using System.IO;
using Pelridor.Common.Compression;
using Pelridor.Common.Compression.Deflate;
using Pelridor.Common.Compression.LZ4;
using Pelridor.Common.Cryptography;
using Pelridor.Common.IO;
using Xunit;

namespace Pelridor.Tests.PelridorCommon
{
    public class StreamTests
    {
        private sealed class K4osCodec : ILZ4Codec
        {
            public int Encode(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset, int outputLength)
            {
                return K4os.Compression.LZ4.LZ4Codec.Encode(input, inputOffset, inputLength, output, outputOffset, outputLength);
            }

            public int Decode(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset, int outputLength)
            {
                return K4os.Compression.LZ4.LZ4Codec.Decode(input, inputOffset, inputLength, output, outputOffset, outputLength);
            }
        }

        private static byte[] sample()
        {
            // Two and a half compression blocks of partly repetitive data.
            byte[] data = new byte[Pelridor.Common.Constants.CompressionBlockSize * 5 / 2];
            Random random = new Random(7);
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (i / 512) % 3 == 0 ? (byte)random.Next(256) : (byte)(i % 17);
            }
            return data;
        }

        // Reads the whole stream through an offset inside the buffer, as CryptoStream and others do.
        private static byte[] readAll(Stream stream)
        {
            MemoryStream result = new MemoryStream();
            byte[] buffer = new byte[7000];
            int n;
            while (0 < (n = stream.Read(buffer, 100, 6900)))
            {
                result.Write(buffer, 100, n);
            }
            return result.ToArray();
        }

        // Writes in pieces that do not line up with the entries.
        private static void writeInPieces(Stream stream, byte[] data)
        {
            for (int offset = 0; offset < data.Length; offset += 3001)
            {
                stream.Write(data, offset, Math.Min(3001, data.Length - offset));
            }
        }

        [Fact]
        public void DeflateCompressionAndDecompressionStreamsRoundTrip()
        {
            byte[] data = sample();
            byte[] compressed = readAll(new DeflateCompressionStream(new MemoryStream(data), CompressionLevel.Normal));
            Assert.True(compressed.Length < data.Length);

            MemoryStream restored = new MemoryStream();
            using (DeflateDecompressionStream decompression = new DeflateDecompressionStream(restored))
            {
                writeInPieces(decompression, compressed);
                Assert.Equal(data.Length, decompression.BytesWrittenToDestination);
            }
            Assert.Equal(data, restored.ToArray());
        }

        [Fact]
        public void LZ4CompressionAndDecompressionStreamsRoundTrip()
        {
            byte[] data = sample();
            ILZ4Codec codec = new K4osCodec();
            LZ4CompressionStream compression = new LZ4CompressionStream(new MemoryStream(data), CompressionLevel.Normal, codec);
            byte[] compressed = readAll(compression);
            Assert.Equal(data.Length, compression.BytesReadFromSource);
            Assert.True(compressed.Length < data.Length);

            MemoryStream restored = new MemoryStream();
            using (LZ4DecompressionStream decompression = new LZ4DecompressionStream(restored, codec))
            {
                writeInPieces(decompression, compressed);
            }
            Assert.Equal(data, restored.ToArray());
        }

        private static byte[] encrypt(byte[] data, EncryptionKey key, byte[] salt)
        {
            return readAll(new EncryptionStream(new MemoryStream(data), key, salt));
        }

        private static byte[] decrypt(byte[] data, EncryptionKey key, byte[] salt)
        {
            MemoryStream restored = new MemoryStream();
            using (DecryptionStream decryption = new DecryptionStream(restored, key, salt))
            {
                writeInPieces(decryption, data);
            }
            return restored.ToArray();
        }

        [Fact]
        public void EncryptionStreamsRoundTripWithDefaultKey()
        {
            byte[] data = sample();
            byte[] salt = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            EncryptionKey key = new DefaultEncryptionKey(new byte[] { 9, 8, 7, 6, 5 }, salt);

            byte[] encrypted = encrypt(data, key, salt);
            Assert.NotEqual(data, encrypted);
            Assert.Equal(data, decrypt(encrypted, new DefaultEncryptionKey(new byte[] { 9, 8, 7, 6, 5 }, salt), salt));
        }

        [Fact]
        public void EncryptionStreamsRoundTripWithCustomKeyAndWrongKeyFails()
        {
            byte[] data = sample();
            byte[] salt = new byte[] { 8, 7, 6, 5, 4, 3, 2, 1 };
            byte[] encrypted = encrypt(data, new CustomEncryptionKey("my password", salt), salt);

            Assert.Equal(data, decrypt(encrypted, new CustomEncryptionKey("my password", salt), salt));

            byte[] wrong = null;
            Exception error = Record.Exception(() => wrong = decrypt(encrypted, new CustomEncryptionKey("other password", salt), salt));
            Assert.True(error != null || !ByteArrayEquals(data, wrong));
        }

        private static bool ByteArrayEquals(byte[] first, byte[] second)
        {
            return Pelridor.Common.Utils.ByteArray.Compare(first, second);
        }

        [Fact]
        public void CRC32OfKnownBytes()
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(unchecked((int)0xCBF43926), CRC32.Calculate(data).GetAsInt32());

            // The reader computes the same checksum over data read in pieces.
            CRC32Reader reader = new CRC32Reader(new MemoryStream(data), false);
            readAll(reader);
            reader.Close();
            Assert.Equal(CRC32.Calculate(data).GetAsString(), reader.Checksum);
        }
    }
}
