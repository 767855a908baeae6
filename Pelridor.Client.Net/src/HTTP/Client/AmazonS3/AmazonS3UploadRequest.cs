/*
 * Marks an S3 upload request as DataUpload. That type is not in sendRequest's transfer list, so
 * server and response timeouts on it are rethrown rather than retried.
 */
namespace Pelridor.Client.Net.HTTP.Client.AmazonS3
{
    using Amazon.S3.Transfer;

    using Pelridor.Common.Functionality;

    /// <summary>
    /// Encapsulates Amazon S3 upload request.
    /// </summary>
    internal class AmazonS3UploadRequest : TransferUtilityUploadRequest, IRequestBase
    {
        #region IRequestBase members

        public OperationType OperationType
        {
            get
            {
                return OperationType.DataUpload;
            }
        }

        #endregion
    }
}
