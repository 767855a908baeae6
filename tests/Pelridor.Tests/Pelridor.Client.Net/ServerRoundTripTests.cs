using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Pelridor.Client.ClientService;
using Pelridor.Client.ClientService.Remote;
using Pelridor.Client.FileSystem;
using Pelridor.Client.Net;
using Pelridor.Client.Net.FileProcessing;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Storage;
using Pelridor.Common.Compression;
using Pelridor.Common.Cryptography;
using Pelridor.Common.DataDescription;
using Pelridor.Common.FileSystem;
using Pelridor.Common.IO;
using Pelridor.Common.Security;
using Pelridor.Common.Win32.IO;
using Pelridor.Stubs.BackupServer;
using Xunit;

namespace Pelridor.Tests.ClientNet
{
    /// <summary>
    /// The client's own sign-in, upload and restore against the backup server stand-in on a free loopback port.
    /// </summary>
    public class ServerRoundTripTests : IDisposable
    {
        private const string ProjectName = "project";
        private readonly string folder = Path.Combine(Path.GetTempPath(), "pelridor-server-" + Guid.NewGuid().ToString("N"));
        private readonly Server server;

        public ServerRoundTripTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new Server(new Store(Path.Combine(folder, "server"), "demo", "secret"), port, 1L << 30);
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
            Directory.Delete(folder, true);
        }

        private Session signIn(string password, out AuthenticationResult result)
        {
            return Pelridor.Client.Net.AuthenticationManager.Authenticate(server.RepositoryUri, "demo", new Password(password), "1.0.0.0", out result);
        }

        private string writeFile(string name, int size)
        {
            byte[] data = new byte[size];
            new Random(size).NextBytes(data);
            for (int i = 0; i < size; i += 3)
            {
                data[i] = (byte)(i % 11);
            }
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// Reads the whole archived stream and sends it to the data store in one block, as 011 BackupHelper does chunk by chunk.
        /// </summary>
        private static CRC32Reader upload(DataType dataType, Stream archived, ISourceInfo sourceInfo, DataBlockInfo block, Session session)
        {
            CRC32Reader crc = new CRC32Reader(archived, false);
            MemoryStream data = new MemoryStream();
            crc.CopyTo(data);
            crc.Close();
            data.Position = 0;
            RemoteStorage.UploadBlock(dataType, data, sourceInfo, 0, block, (running, progress, speed) => UploadCallbackResult.Continue, session.StorageProperties, session);
            return crc;
        }

        private static void download(DataType dataType, Stream writer, IDestinationInfo destinationInfo, Guid dataBlockUID, long dataSize, string container, Session session)
        {
            MemoryStream data = new MemoryStream();
            RemoteStorage.DownloadBlock(dataType, data, destinationInfo, 0, new DataBlockInfo(container, dataBlockUID), dataSize,
                (running, progress, speed) => DownloadCallbackResult.Continue, session.StorageProperties, session);
            writer.Write(data.ToArray(), 0, (int)data.Length);
        }

        private UploadTaskInfo createTask(Session session, out PhysicalHost host)
        {
            host = new PhysicalHost("host", new HardwareId("hardware"), "test host");
            RemoteRepository.CreateHost(host, session);
            return RemoteRepository.CreateUploadTask(host, ProjectName, session.GetDefaultEncryptionKey(), 10, session);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            AuthenticationResult result;
            Session session = signIn("wrong", out result);

            Assert.Null(session);
            Assert.Equal(AuthenticationResult.InvalidUserNameOrPassword, result);
        }

        [Fact]
        public void PasswordChangeNeedsTheRightOldPasswordAndThenTheNewOne()
        {
            AuthenticationResult result;
            Session session = signIn("secret", out result);

            Assert.Throws<PelridorExecutionException>(() => RemoteRepository.ChangePassword(new Password("wrong"), new Password("changed"), session));
            RemoteRepository.ChangePassword(new Password("secret"), new Password("changed"), session);

            Assert.Null(signIn("secret", out result));
            Assert.NotNull(signIn("changed", out result));
        }

        [Fact]
        public void VersionsLimitSetThroughTheServiceIsReadBackInTheNextSession()
        {
            // Settings' OK and the Settings dialog go through the service's Others with its current session.
            AuthenticationResult result;
            CurrentSession.Value = signIn("secret", out result);
            try
            {
                new Others().SetVersionsLimit(12);
                CurrentSession.Value = signIn("secret", out result);

                Assert.Equal(12, new Others().GetVersionsLimit());
            }
            finally
            {
                CurrentSession.Value = null;
            }
        }

        [Fact]
        public void SmallFilesGetTheirVersionsAndBlocksInOneBatch()
        {
            // BackupTask's batch for small files (each briefcase file goes this way).
            AuthenticationResult result;
            Session session = signIn("secret", out result);
            PhysicalHost host;
            UploadTaskInfo task = createTask(session, out host);
            LocalFileInfo[] files = { new LocalFileInfo(writeFile("a.txt", 100)), new LocalFileInfo(writeFile("b.txt", 200)) };

            UploadRegularVersionInfo[] versions = RemoteRepository.CreateRegularVersions(files, new[] { CompressionMethod.Deflate, CompressionMethod.Deflate }, task, session);
            DataBlockInfo[] blocks = RemoteRepository.CreateDataBlocks(versions, session);

            Assert.Equal(2, blocks.Length);
            Assert.NotEqual(blocks[0].DataBlockUID, blocks[1].DataBlockUID);
        }

        [Fact]
        public void RegularVersionRestoresTheSameBytes()
        {
            AuthenticationResult result;
            Session session = signIn("secret", out result);
            PhysicalHost host;
            UploadTaskInfo task = createTask(session, out host);
            EncryptionKey key = session.GetDefaultEncryptionKey();
            string path = writeFile("small.txt", 5000);

            UploadRegularVersionInfo version = RemoteRepository.CreateRegularVersion(new LocalFileInfo(path), CompressionMethod.Deflate, task, session);
            DataBlockInfo block = RemoteRepository.CreateDataBlock(version, session);
            using (FileStream source = File.OpenRead(path))
            using (RegularFileReader reader = Archiving.GetRegularFileReader(source, CompressionLevel.Lowest, version, session))
            {
                CRC32Reader crc = upload(DataType.Full, reader, reader, block, session);
                Assert.Equal(DataBlockValidationResult.Success, RemoteRepository.UpdateDataBlock(new RegularDataBlock().WithUID(block.DataBlockUID).WithData(crc.BytesRead, crc.Checksum), session));
                RemoteRepository.UpdateRegularVersion(new RegularVersionUpdateInfo { Size = reader.BytesRead, Checksum = reader.Checksum, DataBlockUID = block.DataBlockUID, UploadVersionInfo = version }, task, null, session);
            }

            IVersionInfo stored = RemoteRepository.GetFileLatestVersion(path, host, ProjectName, session);
            RegularRestoreInfo restoreInfo = RemoteRepository.GetRegularRestoreInfo(stored, key, session);
            MemoryStream restored = new MemoryStream();
            using (RegularFileWriter writer = Restoring.GetRegularFileWriter(restored, restoreInfo, stored, key, session))
            {
                download(DataType.Full, writer, writer, restoreInfo.DataBlockUID, restoreInfo.DataSize, restoreInfo.UserContainerName, session);
                writer.Close();
                writer.ValidateData();
            }

            Assert.Equal(File.ReadAllBytes(path), restored.ToArray());
        }

        [Fact]
        public void RdiffVersionOfTwoMegabytesRestoresTheSameBytes()
        {
            AuthenticationResult result;
            Session session = signIn("secret", out result);
            PhysicalHost host;
            UploadTaskInfo task = createTask(session, out host);
            EncryptionKey key = session.GetDefaultEncryptionKey();
            string path = writeFile("large.bin", 2 * 1024 * 1024);
            ManualResetEvent abort = new ManualResetEvent(false);

            UploadPartialRdiffVersionInfo version = RemoteRepository.CreatePartialRdiffVersion(new LocalFileInfo(path), BackupMethod.PartialIncremental,
                CompressionMethod.Deflate, new ComparisonResult(true, 0, null, false, Guid.Empty), task, session);
            DataBlockInfo block = RemoteRepository.CreateDataBlock(version, session);
            // The signature is made by rdiff from the source's path, which a FileStreamExt carries.
            using (FileStreamExt source = new FileStreamExt(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                DataPartialFileReader reader = Archiving.GetDataPartialFileReader(source, CompressionLevel.Lowest, version, session);
                CRC32Reader data = upload(DataType.DataPartial, reader, reader, block, session);
                source.Seek(0, SeekOrigin.Begin);
                SignaturePartialFileReader signatureReader = Archiving.GetSignaturePartialFileReader(source, version, new FilePath(Path.Combine(folder, "large.sig")), abort, session);
                CRC32Reader signature = upload(DataType.Signature, signatureReader, signatureReader, block, session);

                Assert.Equal(DataBlockValidationResult.Success, RemoteRepository.UpdateDataBlock(new FullDataBlock().WithUID(block.DataBlockUID)
                    .WithData(data.BytesRead, data.Checksum).WithSignature(signature.BytesRead, signature.Checksum), session));
                RemoteRepository.UpdatePartialRdiffVersion(reader.BytesRead, reader.BytesRead, reader.Checksum, null, block, version, task, null, session);
            }

            IVersionInfo stored = RemoteRepository.GetFileLatestVersion(path, host, ProjectName, session);
            PartialRdiffRestoreInfo restoreInfo = RemoteRepository.GetPartialRdiffRestoreInfo(stored, key, session);
            string restoredPath = Path.Combine(folder, "restored.bin");
            using (PatchPartialFileWriter writer = Restoring.GetPatchPartialFileWriter(new FilePath(restoredPath), restoreInfo, stored, key, abort, session))
            {
                download(DataType.DataPartial, writer, writer, restoreInfo.DataBlockUID, restoreInfo.DataSize, restoreInfo.UserContainerName, session);
                writer.Close();
                writer.ValidateData();
            }

            Assert.Empty(restoreInfo.DeltaDataBlocksUIDs);
            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(restoredPath));
        }
    }
}
