/*
 * Wraps the SystemResult of a finished S3 attempt. sendRequest reads it back through
 * GetSystemResult to update statistics and error reporting.
 */
namespace Pelridor.Client.Net.HTTP.Client.AmazonS3
{
    using Pelridor.Common.Diagnostics;
    using Pelridor.Common.Functionality;

    /// <summary>
    /// Encapsulates Amazon S3 response.
    /// </summary>
    internal class AmazonS3Response : IResponseBase
    {     
        #region private members

        private readonly SystemResult systemResult;

        #endregion
      
        public AmazonS3Response(SystemResult systemResult)
        {
            this.systemResult = systemResult;
        }

        #region IResponseBase members

        public SystemResult GetSystemResult()
        {
            return this.systemResult;
        }

        #endregion
    }
}
