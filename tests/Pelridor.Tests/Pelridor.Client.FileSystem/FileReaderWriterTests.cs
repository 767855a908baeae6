using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Pelridor.Client.FileSystem;
using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.DataDescription;
using Pelridor.Common.FileSystem;
using Xunit;

namespace Pelridor.Tests.ClientFileSystem
{
    public class FileReaderWriterTests
    {
        private const int HeaderSize = 1024; // the header size the client uses (013 BackupHelper)
        private const int MaxBlockSize = 65536;
        private static readonly byte[] keySalt = { 1, 2, 3, 4, 5, 6, 7, 8 };
        private static readonly EncryptionKey encryptionKey = new CustomEncryptionKey("secret", keySalt);

        private static byte[] createData(int size)
        {
            byte[] data = new byte[size];
            Random random = new Random(3);
            for (int i = 0; i < size; i++)
            {
                data[i] = (byte)(i % 7 == 0 ? random.Next(256) : i % 13);
            }
            return data;
        }

        private static byte[] readAll(Stream stream)
        {
            MemoryStream result = new MemoryStream();
            stream.CopyTo(result);
            return result.ToArray();
        }

        private static List<Tuple<PartialDataDescription, byte[]>> readBlocks(PartialFileReader reader)
        {
            List<Tuple<PartialDataDescription, byte[]>> blocks = new List<Tuple<PartialDataDescription, byte[]>>();
            byte[] buffer = new byte[8192];
            while (!reader.EndOfFile)
            {
                MemoryStream block = new MemoryStream();
                int read;
                while ((read = reader.Read(buffer, 0, buffer.Length)) > 0)
                {
                    block.Write(buffer, 0, read);
                }
                if (reader.EndOfBlock)
                {
                    blocks.Add(Tuple.Create(reader.DataDescription, block.ToArray()));
                    reader.GetNextBlock();
                }
            }
            return blocks;
        }

        [Fact]
        public void RegularFileRoundTripWithCompressionAndEncryption()
        {
            byte[] data = createData(300000);
            byte[] processed;
            string checksum;
            using (RegularFileReader reader = new RegularFileReader(new MemoryStream(data), CompressionMethod.Deflate, CompressionLevel.Lowest, encryptionKey, keySalt))
            {
                processed = readAll(reader);
                reader.Close();
                checksum = reader.Checksum;
            }
            Assert.True(processed.Length < data.Length);

            MemoryStream destination = new MemoryStream();
            RegularFileWriter writer = new RegularFileWriter(destination, data.Length, checksum, CompressionMethod.Deflate, encryptionKey, keySalt);
            writer.Write(processed, 0, processed.Length);
            writer.Close();
            writer.ValidateData();

            Assert.Equal(data, destination.ToArray());
        }

        [Fact]
        public void RegularFileWriterRejectsAWrongChecksum()
        {
            byte[] data = createData(1000);
            byte[] processed;
            using (RegularFileReader reader = new RegularFileReader(new MemoryStream(data), CompressionMethod.None, CompressionLevel.Lowest, encryptionKey, keySalt))
            {
                processed = readAll(reader);
            }
            RegularFileWriter writer = new RegularFileWriter(new MemoryStream(), data.Length, new string('0', 64), CompressionMethod.None, encryptionKey, keySalt);
            writer.Write(processed, 0, processed.Length);
            writer.Close();

            Assert.Throws<PelridorFileSystemException>(() => writer.ValidateData());
        }

        [Fact]
        public void PatchWriterReplacesALongerFileAtTheDestination()
        {
            byte[] data = createData(100000);
            byte[] processed;
            string checksum;
            using (DataPartialFileReader reader = new DataPartialFileReader(new MemoryStream(data), CompressionMethod.Deflate, CompressionLevel.Lowest, encryptionKey, keySalt))
            {
                processed = readAll(reader);
                reader.Close();
                checksum = reader.Checksum;
            }
            string path = Path.GetTempFileName();
            try
            {
                // An older, longer copy of the file is where the restore writes.
                File.WriteAllBytes(path, createData(150000));
                using (PatchPartialFileWriter writer = new PatchPartialFileWriter(new FilePath(path), data.Length, checksum, CompressionMethod.Deflate, encryptionKey, keySalt, new ManualResetEvent(false)))
                {
                    writer.Write(processed, 0, processed.Length);
                    writer.Close();
                    writer.ValidateData();
                }

                Assert.Equal(data, File.ReadAllBytes(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void PartialFileRoundTripWithCompressionAndEncryption()
        {
            byte[] data = createData(200000);
            PartialFileReader reader = new PartialFileReader(new MemoryStream(data), CompressionMethod.Deflate, CompressionLevel.Lowest, encryptionKey, keySalt,
                HeaderSize, MaxBlockSize, PartialFileReader.GetDefaultRegions(data.Length));
            List<Tuple<PartialDataDescription, byte[]>> blocks = readBlocks(reader);
            reader.Close();
            Assert.True(blocks.Count > 1);

            MemoryStream destination = new MemoryStream();
            PartialFileWriter writer = new PartialFileWriter(destination, data.Length, reader.Checksum, CompressionMethod.Deflate, encryptionKey, keySalt);
            foreach (Tuple<PartialDataDescription, byte[]> block in blocks)
            {
                writer.CreateBlock(block.Item1);
                writer.Write(block.Item2, 0, block.Item2.Length);
            }
            writer.Close();
            writer.ValidateData();

            Assert.Equal(data, destination.ToArray());
        }

        [Fact]
        public void ComparerFindsTheChangedBlock()
        {
            byte[] data = createData(200000);
            PartialFileReader reader = new PartialFileReader(new MemoryStream(data), CompressionMethod.Deflate, CompressionLevel.Lowest, encryptionKey, keySalt,
                HeaderSize, MaxBlockSize, PartialFileReader.GetDefaultRegions(data.Length));
            int blockCount = readBlocks(reader).Count;
            reader.Close();
            Guid[] uids = new Guid[blockCount];
            for (int i = 0; i < blockCount; i++)
            {
                uids[i] = Guid.NewGuid();
            }
            FilePartOutput[] parts = reader.GetFileParts(uids);
            Cipher cipher = Cipher.Create(encryptionKey, keySalt);
            FilePartInput[] inputs = Array.ConvertAll(parts, part => new FilePartInput(part, CompressionMethod.Deflate, cipher));

            byte[] changed = (byte[])data.Clone();
            changed[MaxBlockSize + 1000] ^= 0xFF;
            FileComparer comparer = new FileComparer();
            PartialFileItem[] items = comparer.ComparePartial(new MemoryStream(changed), inputs, ComparisonThreshold.Normal, ComparisonAccuracyLevel.Normal,
                new PartialComparerMemory(), progress => true, 100);
            comparer.Close();

            List<Guid> kept = new List<Guid>();
            long changedLength = 0;
            foreach (PartialFileItem item in items)
            {
                if (item is FilePartInput)
                    kept.Add(((FilePartInput)item).DataBlockUID);
                else
                {
                    PartialFileRegion region = (PartialFileRegion)item;
                    Assert.InRange(MaxBlockSize + 1000, region.Offset, region.Offset + region.Length - 1);
                    changedLength += region.Length;
                }
            }
            Assert.DoesNotContain(uids[1], kept);
            Assert.Contains(uids[0], kept);
            Assert.True(changedLength > 0 && changedLength < data.Length);
        }

        [Fact]
        public void ComparerFindsABlockWhoseHeaderCrossesTheBufferEdge()
        {
            byte[] data = createData(3 * 1024 * 1024);
            PartialFileReader reader = new PartialFileReader(new MemoryStream(data), CompressionMethod.Deflate, CompressionLevel.Lowest, encryptionKey, keySalt,
                HeaderSize, MaxBlockSize, PartialFileReader.GetDefaultRegions(data.Length));
            int blockCount = readBlocks(reader).Count;
            reader.Close();
            Guid[] uids = new Guid[blockCount];
            for (int i = 0; i < blockCount; i++)
            {
                uids[i] = Guid.NewGuid();
            }
            FilePartOutput[] parts = reader.GetFileParts(uids);
            Cipher cipher = Cipher.Create(encryptionKey, keySalt);
            FilePartInput[] inputs = Array.ConvertAll(parts, part => new FilePartInput(part, CompressionMethod.Deflate, cipher));

            // New bytes put in front and the first 15 blocks changed, so the scan runs unmatched into the
            // comparer's 1 MB buffer and block 15's header starts 535 bytes before the buffer's end.
            const int inserted = 65001;
            byte[] changed = new byte[inserted + data.Length];
            new Random(5).NextBytes(changed);
            Buffer.BlockCopy(data, 0, changed, inserted, data.Length);
            for (int i = 0; i < 15; i++)
            {
                changed[inserted + i * MaxBlockSize + HeaderSize + 100] ^= 0xFF;
            }
            FileComparer comparer = new FileComparer();
            PartialFileItem[] items = comparer.ComparePartial(new MemoryStream(changed), inputs, ComparisonThreshold.Normal, ComparisonAccuracyLevel.Normal,
                new PartialComparerMemory(), progress => true, 100);
            comparer.Close();

            PartialFileRegion region = Assert.IsType<PartialFileRegion>(items[0]);
            Assert.Equal(inserted + 15 * MaxBlockSize, region.Length);
            Assert.Equal(uids[15], ((FilePartInput)items[1]).DataBlockUID);
        }
    }
}
