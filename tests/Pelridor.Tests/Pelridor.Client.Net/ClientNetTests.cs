using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Pelridor.Client.Net;
using Pelridor.Client.Net.Repository;
using Pelridor.Client.Net.Repository.Cache;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.Security;
using Xunit;
using PelridorGeneral = Pelridor.Client.Net.Repository.General;

namespace Pelridor.Tests.PelridorClientNet
{
    public class ClientNetTests
    {
        private static ResponseAuthenticate signedIn(Guid sessionUID)
        {
            return new ResponseAuthenticate
            {
                SystemResult = LocalRepositoryServer.Result(ErrorType.None),
                SessionUID = sessionUID,
                DefaultEncryptionKeySalt = "salt",
                DefaultEncryptionKeyPassword = "password",
                CustomEncryptionKeySalt = "salt",
                SharedEncryptionKeySalt = "salt",
                SharedEncryptionKeyPassword = "password"
            };
        }

        [Fact]
        public void SignInSendsTheUserNameAndPasswordHashTheServerReads()
        {
            using (LocalRepositoryServer server = new LocalRepositoryServer())
            {
                RequestAuthenticate received = null;
                Guid sessionUID = Guid.NewGuid();
                server.On<RequestAuthenticate>(RequestAuthenticate.RelativeUri, request => { received = request; return signedIn(sessionUID); });

                AuthenticationResult result;
                Session session = AuthenticationManager.Authenticate(server.BaseAddress, "alice", new Password("secret"), "1.0.0.0", out result);

                Assert.Equal(AuthenticationResult.Success, result);
                Assert.Equal(sessionUID, session.SessionUID);
                Assert.Equal("alice", received.UserName);
                Assert.Equal(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("secret")), received.PasswordHash);
            }
        }

        [Fact]
        public void ResponseForAnotherRequestIsRefused()
        {
            using (LocalRepositoryServer server = new LocalRepositoryServer())
            {
                server.On<RequestGetTimestamps>(RequestGetTimestamps.RelativeUri, request => new ResponseGetTimestamps
                {
                    SystemResult = LocalRepositoryServer.Result(ErrorType.None),
                    ResponseUID = Guid.NewGuid()
                });
                Session session = new Session(server.BaseAddress, "alice", null, null, null, null, Guid.NewGuid());

                Assert.Throws<PelridorClientNetException>(() => PelridorGeneral.FunctionGetTimestamps.Execute(session, 5000, 1));
            }
        }

        [Fact]
        public void UnknownAccountSignsInAsWrongPassword()
        {
            using (LocalRepositoryServer server = new LocalRepositoryServer())
            {
                server.On<RequestAuthenticate>(RequestAuthenticate.RelativeUri, request => new ResponseAuthenticate { SystemResult = LocalRepositoryServer.Result(ErrorType.AccountEntryNotFound) });

                AuthenticationResult result;
                Session session = AuthenticationManager.Authenticate(server.BaseAddress, "alice", new Password("wrong"), "1.0.0.0", out result);

                Assert.Null(session);
                Assert.Equal(AuthenticationResult.WrongPassword, result);
            }
        }

        [Fact]
        public void SignInErrorWithoutAResultIsThrownWithTheServersSystemResult()
        {
            using (LocalRepositoryServer server = new LocalRepositoryServer())
            {
                server.On<RequestAuthenticate>(RequestAuthenticate.RelativeUri, request => new ResponseAuthenticate { SystemResult = LocalRepositoryServer.Result(ErrorType.AccessDenied) });

                AuthenticationResult result;
                PelridorExecutionException exception = Assert.Throws<PelridorExecutionException>(
                    () => AuthenticationManager.Authenticate(server.BaseAddress, "alice", new Password("secret"), "1.0.0.0", out result));

                Assert.Equal(ErrorType.AccessDenied, exception.SystemResult.ErrorType);
            }
        }

        [Fact]
        public void CacheAnswersFromItsTablesAfterARefresh()
        {
            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(directory);
            PhysicalHost host = new PhysicalHost("host", HardwareId.DefaultValue);
            DateTime older = new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            RepositoryCache cache;
            Session session;

            using (LocalRepositoryServer server = new LocalRepositoryServer())
            {
                server.On<RequestGetAccountProperties>(RequestGetAccountProperties.RelativeUri, request => new ResponseGetAccountProperties
                {
                    SystemResult = LocalRepositoryServer.Result(ErrorType.None),
                    Capacity = 1000,
                    UsedSpace = 250,
                    IsProductKeyExpiring = true,
                    LicenseType = LicenseTypeEntry.Standard
                });
                server.On<RequestGetVersionsCount>(RequestGetVersionsCount.RelativeUri, request => new ResponseGetVersionsCount { SystemResult = LocalRepositoryServer.Result(ErrorType.None), Value = 2 });
                server.On<RequestGetVersionsRanges>(RequestGetVersionsRanges.RelativeUri, request => new ResponseGetVersionsRanges
                {
                    SystemResult = LocalRepositoryServer.Result(ErrorType.None),
                    Entries = new VersionsRangeEntry[] { new VersionsRangeEntry { FirstVersionId = 1, LastVersionId = 2 } }
                });
                server.On<RequestGetAllLatestVersionsList>(RequestGetAllLatestVersionsList.RelativeUri, request => new ResponseGetAllLatestVersionsList
                {
                    SystemResult = LocalRepositoryServer.Result(ErrorType.None),
                    Entries = new FileVersionEntryExt[] { entry("/a.txt", older, 10), entry("/a.txt", older.AddDays(1), 20) }
                });

                session = new Session(server.BaseAddress, "alice", null, null, null, null, Guid.NewGuid());
                cache = new RepositoryCache(directory, host, false, older, older, older, session);
                cache.UpdateAccountProperties(session);
                cache.UpdateVersions(host, session);
            }

            try
            {
                Assert.Equal(1000, cache.GetCapacity(session));
                Assert.True(cache.GetProductKeyInfo(session).IsExpiring);
                Assert.Equal(new string[] { "project" }, cache.GetProjectsList(host, session));
                IFileInfo file = Assert.Single(cache.GetLatestVersionsList(host, session));
                Assert.Equal("/a.txt", file.Path);
                Assert.Equal(20, Assert.Single(file.Versions).Size);
            }
            finally
            {
                cache.Close();
                Directory.Delete(directory, true);
            }
        }

        [Fact]
        public void EncryptionKindSurvivesTheTripToTheServerAndBack()
        {
            foreach (EncryptionMethod method in new EncryptionMethod[] { EncryptionMethod.CustomPassword, EncryptionMethod.AccountPassword, EncryptionMethod.AccountPasswordGeneratedKey })
                Assert.Equal(method, Converter.GetEncryptionMethod(Converter.GetEncryptionMethodEntry(method)));
        }

        [Fact]
        public void ExecutionExceptionKeepsItsSystemResultAcrossSerialization()
        {
            SystemResult systemResult = new SystemResult(ModuleType.ClientNetModule, FunctionType.ExecuteDataTransferFunction, ErrorType.ConnectionError);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, new PelridorExecutionException(systemResult));
                stream.Position = 0;
                PelridorExecutionException copy = (PelridorExecutionException)formatter.Deserialize(stream);

                Assert.Equal(ErrorType.ConnectionError, copy.SystemResult.ErrorType);
                Assert.Equal(systemResult.ErrorId, copy.SystemResult.ErrorId);
            }
        }

        private static FileVersionEntryExt entry(string path, DateTime createdUTC, long size)
        {
            return new FileVersionEntryExt
            {
                VersionUID = Guid.NewGuid(),
                Path = path,
                VersionCreationDateUTC = createdUTC,
                Size = size,
                CreationDateUTC = createdUTC,
                ModificationDateUTC = createdUTC,
                CompressionMethod = CompressionMethodEntry.None,
                Checksum = "00",
                ProjectName = "project",
                BlocksCount = 1,
                EncryptionMethod = EncryptionMethodEntry.Aes,
                BackupMethod = BackupMethodEntry.Regular
            };
        }
    }
}
