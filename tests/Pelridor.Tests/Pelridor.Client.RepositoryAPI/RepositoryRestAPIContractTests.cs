using System;
using System.Net;
using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryRestAPI;
using Pelridor.Client.RepositoryRestAPI.KeyStore;
using Pelridor.Client.RepositoryRestAPI.Manager;
using Xunit;

namespace Pelridor.Tests.RepositoryAPI
{
    [CollectionDefinition("RepositoryAPIService")]
    public class RepositoryAPIServiceCollection : ICollectionFixture<RepositoryAPIServiceFixture>
    {
    }

    /// <summary>
    /// The local operations of the REST API, through the contract class the web host calls.
    /// </summary>
    [Collection("RepositoryAPIService")]
    public class RepositoryRestAPIContractTests
    {
        readonly RepositoryRestAPIContract contract = new RepositoryRestAPIContract();
        readonly RepositoryAPIServiceFixture service;

        public RepositoryRestAPIContractTests(RepositoryAPIServiceFixture service)
        {
            this.service = service;
        }

        static string newUserName() { return "user_" + Guid.NewGuid().ToString("N"); }

        HttpResponseBase createUser(string userName)
        {
            return contract.CreateUser(new HttpRequestCreateUser { UserName = userName, Password = "secret" });
        }

        [Fact]
        public void LocalUserIsCreatedListedUpdatedAndDeleted()
        {
            string userName = newUserName();

            Assert.Equal(ResultCode.Success, createUser(userName).Result);
            Assert.Contains(userName, contract.GetUsersList().Users);
            Assert.Equal(ResultCode.Success, contract.UpdateUser(new HttpRequestUpdateUser { UserName = userName, Password = "other" }).Result);
            Assert.Equal(ResultCode.Success, contract.DeleteUserAction(new HttpRequestDeleteUser { UserName = userName }).Result);
            Assert.DoesNotContain(userName, contract.GetUsersList().Users);
        }

        [Fact]
        public void UnknownOrDuplicateUserIsAnsweredWithError()
        {
            string userName = newUserName();

            Assert.Equal(ResultCode.Error, contract.DeleteUser(new HttpRequestDeleteUser { UserName = userName }).Result);
            Assert.Equal(ResultCode.Error, contract.UpdateUser(new HttpRequestUpdateUser { UserName = userName, Password = "other" }).Result);
            createUser(userName);
            var duplicate = createUser(userName);
            Assert.Equal(ResultCode.Error, duplicate.Result);
            Assert.Contains(userName, duplicate.Message);
        }

        [Fact]
        public void UnreadableRequestIsAnsweredWithHttpErrorAndTheServiceGoesOn()
        {
            var error = Assert.Throws<WebException>(() => service.Send("POST", "manager/users", "{\"Password\":\"x\"}"));

            Assert.Equal(HttpStatusCode.BadRequest, ((HttpWebResponse)error.Response).StatusCode);
            Assert.Contains("\"Result\":0", service.Send(null, "service/info", null));
        }

        [Fact]
        public void LocalEncryptionKeyTypeFollowsItsPassword()
        {
            string userName = newUserName();
            createUser(userName);

            Assert.Equal(EncryptionKeyType.Undefined, contract.GetLocalEncryptionKey(userName).EncryptionKeyType);
            contract.SetLocalEncryptionKey(new HttpRequestSetLocalEncryptionKey { UserName = userName, EncryptionKeyPassword = "key" });
            Assert.Equal(EncryptionKeyType.Custom, contract.GetLocalEncryptionKey(userName).EncryptionKeyType);
            contract.SetLocalEncryptionKey(new HttpRequestSetLocalEncryptionKey { UserName = userName, EncryptionKeyPassword = "" });
            Assert.Equal(EncryptionKeyType.Default, contract.GetLocalEncryptionKey(userName).EncryptionKeyType);
        }

        [Fact]
        public void LocalEncryptionKeyOfUnknownUserIsAnsweredWithError()
        {
            var response = contract.GetLocalEncryptionKey(newUserName());

            Assert.Equal(ResultCode.Error, response.Result);
            Assert.Equal(EncryptionKeyType.Unknown, response.EncryptionKeyType);
        }

        [Fact]
        public void ServiceInfoDescribesResultsKeyTypesAndComparisons()
        {
            var response = contract.GetServiceInfo();

            Assert.Equal(ResultCode.Success, response.Result);
            Assert.Equal(Enum.GetValues(typeof(ResultCode)).Length, response.ResultsDescription.Count);
            Assert.Equal(Enum.GetValues(typeof(EncryptionKeyType)).Length, response.EncryptionKeyTypesDescription.Count);
            Assert.Equal(Enum.GetValues(typeof(EKComparisonResult)).Length, response.EKComparisonResultsDescription.Count);
        }
    }
}
