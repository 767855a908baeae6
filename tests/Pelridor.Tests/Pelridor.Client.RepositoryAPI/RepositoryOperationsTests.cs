using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Pelridor.Client.GlobalSettings;
using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Repository;
using Pelridor.Client.RepositoryRestAPI;
using Pelridor.Client.RepositoryRestAPI.KeyStore;
using Pelridor.Client.RepositoryRestAPI.Manager;
using Pelridor.Client.RepositoryRestAPI.Repository;
using Pelridor.Stubs.BackupServer;
using Xunit;

namespace Pelridor.Tests.RepositoryAPI
{
    /// <summary>
    /// Starts the REST API service (its web host on a free loopback port, its engine's SQLite database beside the tests)
    /// once for the test classes that share it, with the backup server stand-in on a free loopback port holding one account
    /// and the repository hosts pointed at it (every entry of the list, so that no real host is asked). The service stops
    /// first: its engine signs its users out.
    /// </summary>
    public class RepositoryAPIServiceFixture : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "pelridor-restapi-" + Guid.NewGuid().ToString("N"));
        private readonly Server server;
        private readonly Uri[] hosts = RepositoryHosts.GetList();
        private readonly RepositoryRestAPIService service;

        public readonly string UserName = "user_" + Guid.NewGuid().ToString("N");
        public const string Password = "secret";
        public readonly string ServiceUrl = "http://127.0.0.1:" + freePort() + "/";

        private static int freePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Sends a request to the running service and gives back its answer.</summary>
        public string Send(string method, string uri, string json)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return json == null ? client.DownloadString(ServiceUrl + uri) : client.UploadString(ServiceUrl + uri, method, json);
            }
        }

        private static void setHosts(Func<int, Uri> host)
        {
            List<Uri> list = (List<Uri>)typeof(RepositoryHosts).GetField("list", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            lock (list)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    list[i] = host(i);
                }
            }
        }

        public RepositoryAPIServiceFixture()
        {
            server = new Server(new Store(folder, UserName, Password), freePort(), 1L << 30);
            server.Start();
            setHosts(i => server.RepositoryUri);
            service = new RepositoryRestAPIService(ServiceUrl);
            service.Start();
        }

        public void Dispose()
        {
            service.Stop();
            setHosts(i => hosts[i]);
            server.Stop();
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// The repository operations of the REST API, through the contract class, as a local user that signs in to the stand-in.
    /// </summary>
    [Collection("RepositoryAPIService")]
    public class RepositoryOperationsTests
    {
        readonly RepositoryRestAPIContract contract = new RepositoryRestAPIContract();
        readonly RepositoryAPIServiceFixture service;
        readonly string userName;

        public RepositoryOperationsTests(RepositoryAPIServiceFixture service)
        {
            this.service = service;
            userName = service.UserName;
            contract.CreateUser(new HttpRequestCreateUser { UserName = userName, Password = RepositoryAPIServiceFixture.Password });
            contract.SetLocalEncryptionKey(new HttpRequestSetLocalEncryptionKey { UserName = userName, EncryptionKeyPassword = "" });
        }

        EKComparisonResult compare(string encryptionKeyPassword)
        {
            return contract.CompareEncryptionKeyAction(new HttpRequestCompareEncryptionKey { UserName = userName, EncryptionKeyPassword = encryptionKeyPassword }).EKComparisonResult;
        }

        [Fact]
        public void EncryptionKeyIsSetComparedAndDeletedOnTheServer()
        {
            Assert.Equal(ResultCode.Success, contract.DeleteEncryptionKeyAction(new HttpRequestDeleteEncryptionKey { UserName = userName }).Result);
            Assert.Equal(EncryptionKeyType.Undefined, contract.GetEncryptionKey(userName).EncryptionKeyType);
            Assert.Equal(ResultCode.EncryptionSettingsNotDefined, contract.GetFilesList(userName).Result);

            Assert.Equal(ResultCode.Success, contract.SetEncryptionKey(new HttpRequestSetEncryptionKey { UserName = userName, EncryptionKeyPassword = "" }).Result);
            Assert.Equal(EncryptionKeyType.Default, contract.GetEncryptionKey(userName).EncryptionKeyType);
            Assert.Equal(EKComparisonResult.Equal, compare(""));
            Assert.Equal(EKComparisonResult.Different, compare("other"));
            var files = contract.GetFilesList(userName);
            Assert.Equal(ResultCode.Success, files.Result);
            Assert.Empty(files.Files);
            var versions = contract.GetVersionsList(userName, "C:\\docs\\a.txt");
            Assert.Equal(ResultCode.Success, versions.Result);
            Assert.Empty(versions.Versions);

            Assert.Equal(ResultCode.Success, contract.DeleteEncryptionKeyAction(new HttpRequestDeleteEncryptionKey { UserName = userName }).Result);
            Assert.Equal(EncryptionKeyType.Undefined, contract.GetEncryptionKey(userName).EncryptionKeyType);
            contract.SetEncryptionKey(new HttpRequestSetEncryptionKey { UserName = userName, EncryptionKeyPassword = "key" });
            Assert.Equal(EncryptionKeyType.Custom, contract.GetEncryptionKey(userName).EncryptionKeyType);
            Assert.Equal(EKComparisonResult.Equal, compare("key"));
            Assert.Equal(EKComparisonResult.Different, compare("other"));
        }

        [Fact]
        public void CurrentTimeComesFromTheServer()
        {
            var response = contract.GetCurrentTime(userName);

            Assert.Equal(ResultCode.Success, response.Result);
            Assert.True((DateTime.UtcNow - response.CurrentTime.ToUniversalTime()).Duration() < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void FileReadToTheEndLeavesNoTemporaryCopy()
        {
            byte[] content = Encoding.UTF8.GetBytes("content");
            contract.DeleteEncryptionKeyAction(new HttpRequestDeleteEncryptionKey { UserName = userName });
            contract.SetEncryptionKey(new HttpRequestSetEncryptionKey { UserName = userName, EncryptionKeyPassword = "" });
            RepositoryModule.Files.Create(new RequestCreateFile(userName, "C:\\docs\\t.txt", content.Length, new MemoryStream(content)));

            Stream stream = RepositoryModule.Files.Get(new RequestGetFile(userName, "C:\\docs\\t.txt")).Stream;
            string[] temporaryFiles = ServiceDatabase.GetTemporaryFiles();
            MemoryStream read = new MemoryStream();
            stream.CopyTo(read);

            Assert.Equal(content, read.ToArray());
            Assert.False(File.Exists(Assert.Single(temporaryFiles)));
            Assert.Empty(ServiceDatabase.GetTemporaryFiles());
        }

        [Fact]
        public void UpdatedUserSignsInAgainAndDeletedUserIsRefused()
        {
            string key = "repository/encryption_key?username=" + userName;
            Assert.Contains("\"Result\":0", service.Send(null, key, null));

            service.Send("PUT", "manager/users", "{\"UserName\":\"" + userName + "\",\"Password\":\"wrong\"}");
            Assert.Contains("\"Result\":1", service.Send(null, key, null));
            service.Send("PUT", "manager/users", "{\"UserName\":\"" + userName + "\",\"Password\":\"" + RepositoryAPIServiceFixture.Password + "\"}");
            Assert.Contains("\"Result\":0", service.Send(null, key, null));
            service.Send("POST", "manager/users/actions/delete_user", "{\"UserName\":\"" + userName + "\"}");
            Assert.Contains("\"Result\":-1", service.Send(null, key, null));
        }

        [Fact]
        public void AccountTheServerRefusesOrUnknownLocalUserIsAnsweredWithItsResultCode()
        {
            string stranger = "user_" + Guid.NewGuid().ToString("N");
            contract.CreateUser(new HttpRequestCreateUser { UserName = stranger, Password = "wrong" });

            Assert.Equal(ResultCode.InvalidUserNameOrPassword, contract.GetCurrentTime(stranger).Result);
            Assert.Equal(ResultCode.Error, contract.GetEncryptionKey("user_" + Guid.NewGuid().ToString("N")).Result);
        }
    }
}
