/*
 * Keeps a running total of bytes sent in a multipart upload, starting at zero;
 * OpenStack.GetDataInfo reports this total as the data size.
 */
namespace Pelridor.Client.Net.Storage
{
    public class MultipartUploadStatus
    {
        #region Fields

        private long sentDataSize;

        #endregion

        #region Constructors

        public MultipartUploadStatus()
        {
            this.sentDataSize = 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the increment as given, with no locking or range check.
        /// </summary>
        public void UpdateSentDataSize(long increment)
        {
            this.sentDataSize += increment;
        }

        #endregion

        #region Properties

        public long SentDataSize
        {
            get
            {
                return this.sentDataSize;
            }
        }

        #endregion
    }
}
