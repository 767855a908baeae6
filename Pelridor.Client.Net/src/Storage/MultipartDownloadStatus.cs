/*
 * Keeps a running total of bytes received in a multipart download, starting at zero; increments
 * are added as given, without locking or range checks.
 */
namespace Pelridor.Client.Net.Storage
{
    public class MultipartDownloadStatus
    {
        #region Fields

        private long receivedDataSize;

        #endregion

        #region Constructors

        public MultipartDownloadStatus()
        {
            this.receivedDataSize = 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// A negative increment lowers the total.
        /// </summary>
        public void UpdateReceivedDataSize(long increment)
        {
            this.receivedDataSize += increment;
        }

        #endregion

        #region Properties

        public long ReceivedDataSize
        {
            get
            {
                return this.receivedDataSize;
            }
        }

        #endregion
    }
}
