using System;
using System.Collections.Specialized;
using Pelridor.Common.DataDescription;
using Pelridor.Common.Functionality.Storage;
using Xunit;

namespace Pelridor.Tests.PelridorCommon
{
    public class HeadersTests
    {
        [Fact]
        public void UploadDataHeadersAreReadBackAsTheyWereSent()
        {
            Guid session = Guid.NewGuid();
            Guid dataBlock = Guid.NewGuid();
            RequestHeadersUploadData request = new RequestHeadersUploadData("user", session, dataBlock, DataType.Regular, 4096, new RegularDataDescription());

            NameValueCollection headers = request.HttpHeaders;
            RequestHeadersUploadData received = new RequestHeadersUploadData(headers, 100);

            Assert.Equal("user", received.UserName);
            Assert.Equal(session, received.SessionUID);
            Assert.Equal(request.RequestUID, received.RequestUID);
            Assert.Equal(dataBlock, received.DataBlockUID);
            Assert.Equal(DataType.RegularData, received.DataType);
            Assert.Equal(4096, received.DestinationOffset);
            Assert.Equal(100, received.SourceLength);
            Assert.IsType<RegularDataDescription>(received.DataDescription);
        }

        [Fact]
        public void DownloadDataHeadersCarryTheShareTokenAndDefaultLimits()
        {
            Guid token = Guid.NewGuid();
            RequestHeadersDownloadData request = new RequestHeadersDownloadData("user", token, Guid.NewGuid(), Guid.NewGuid(), DataType.Partial, 10, 20);
            RequestHeadersDownloadData received = new RequestHeadersDownloadData(request.HttpHeaders);
            Assert.Equal(token, received.TokenUID);
            Assert.Equal(DataType.PartialData, received.DataType);
            Assert.Equal(10, received.SourceOffset);
            Assert.Equal(20, received.MaxDataSize);

            NameValueCollection withoutLimits = request.HttpHeaders;
            withoutLimits.Remove(Pelridor.Common.Constants.SourceOffsetHeaderKey);
            withoutLimits.Remove(Pelridor.Common.Constants.MaxDataSizeHeaderKey);
            received = new RequestHeadersDownloadData(withoutLimits);
            Assert.Equal(0, received.SourceOffset);
            Assert.Equal(-1, received.MaxDataSize);
        }
    }
}
