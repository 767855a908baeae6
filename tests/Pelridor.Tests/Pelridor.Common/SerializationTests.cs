using System;
using Pelridor.Common.Functionality;
using Pelridor.Common.Functionality.Repository.General;
using Pelridor.Common.Functionality.Repository.Upload;
using Pelridor.Common.Serialization;
using Xunit;

namespace Pelridor.Tests.PelridorCommon
{
    public class SerializationTests
    {
        [Fact]
        public void BatchOfRequestsWithDateEnumAndBytesSurvivesJsonRoundTrip()
        {
            DateTime timeline = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            RequestExecute request = new RequestExecute
            {
                SessionUID = Guid.NewGuid(),
                Requests = new Request[]
                {
                    new RequestCreateUploadTask { HostName = "host", ProjectName = "project", EncryptionMethod = EncryptionMethodEntry.CustomKey, VersionsLimit = 3 },
                    new RequestGetVersionsCount { HostName = "host", ProjectName = "project", TimelineUTC = timeline },
                    new RequestGetResellerId { AdministratorUserName = "admin", AdministratorPasswordHash = new byte[] { 0, 1, 254, 255 } },
                }
            };

            byte[] json = JsonSerializer.Serialize(request, typeof(RequestExecute));
            RequestExecute result = (RequestExecute)JsonSerializer.Deserialize(json, typeof(RequestExecute));

            Assert.Equal(request.SessionUID, result.SessionUID);
            Assert.Equal(3, result.Requests.Length);
            RequestCreateUploadTask createUploadTask = Assert.IsType<RequestCreateUploadTask>(result.Requests[0]);
            Assert.Equal(EncryptionMethodEntry.CustomKey, createUploadTask.EncryptionMethod);
            Assert.Equal(3, createUploadTask.VersionsLimit);
            RequestGetVersionsCount getVersionsCount = Assert.IsType<RequestGetVersionsCount>(result.Requests[1]);
            Assert.Equal(timeline, getVersionsCount.TimelineUTC.ToUniversalTime());
            RequestGetResellerId getResellerId = Assert.IsType<RequestGetResellerId>(result.Requests[2]);
            Assert.Equal(new byte[] { 0, 1, 254, 255 }, getResellerId.AdministratorPasswordHash);
        }

        [Fact]
        public void JsonWritesDatesAsMillisecondsAndEnumsAsNumbers()
        {
            RequestGetVersionsCount request = new RequestGetVersionsCount { TimelineUTC = new DateTime(1970, 1, 1, 0, 0, 1, DateTimeKind.Utc) };
            string json = JsonSerializer.SerializeAsText(request);
            Assert.Contains("\"TimelineUTC\":\"\\/Date(1000)\\/\"", json);

            string text = JsonSerializer.SerializeAsText(new RequestCreateUploadTask { EncryptionMethod = EncryptionMethodEntry.Shared });
            Assert.Contains("\"EncryptionMethod\":4", text);
        }
    }
}
