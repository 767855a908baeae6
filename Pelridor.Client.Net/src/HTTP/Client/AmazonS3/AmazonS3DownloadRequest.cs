/*
 * Marks an S3 GetObjectRequest as a DataDownload, so sendRequest treats it as a data transfer that
 * may be retried after a server or response timeout when no reader or writer is given.
 */
namespace Pelridor.Client.Net.HTTP.Client.AmazonS3
{
    using Amazon.S3.Model;

    using Pelridor.Common.Functionality;

    /// <summary>
    /// Encapsulates Amazon S3 download request.
    /// </summary>
    internal class AmazonS3DownloadRequest : GetObjectRequest, IRequestBase
    {
        #region IRequestBase members

        public OperationType OperationType
        {
            get
            {
                return OperationType.DataDownload;
            }
        }

        #endregion
    }
}
