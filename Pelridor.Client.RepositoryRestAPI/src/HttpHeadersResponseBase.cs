using System;
using System.ServiceModel.Web;

using Pelridor.Client.RepositoryAPI;
using Pelridor.Common.Conversion;
using Pelridor.Client.RepositoryRestAPI.Repository;

namespace Pelridor.Client.RepositoryRestAPI
{
    /// <summary>
    /// REST API response header base class.
    /// </summary>
    public class HttpHeadersResponseBase
    {
        #region attributes

        /// <summary>
        /// The content type header key.
        /// </summary>
        private static readonly string contentTypeHeaderKeyValue = Settings.Default.ContentTypeHeaderKeyValue;

        /// <summary>
        /// The result header key.
        /// </summary>
        private static readonly string resultHeaderKeyValue = Settings.Default.ResultHeaderKeyValue;

        /// <summary>
        /// The message header key.
        /// </summary>
        private static readonly string messageHeaderKeyValue = Settings.Default.MessageHeaderKeyValue;

        /// <summary>
        /// The octet stream content type name.
        /// </summary>
        private static readonly string octetStreamContentTypeName = Settings.Default.OctetStreamContentTypeName;

        /// <summary>
        /// The response headers.
        /// </summary>
        private System.Net.WebHeaderCollection responseHeaders;

        #endregion

        #region properties

        /// <summary>
        /// Gets the response headers.
        /// </summary>
        /// <value>The response headers.</value>
        internal System.Net.WebHeaderCollection ResponseHeaders
        {
            get { return responseHeaders; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Prevents a default instance of the<see cref="HttpHeadersResponseBase"/> class 
        /// from being created.
        /// </summary>
        protected HttpHeadersResponseBase()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpHeadersResponseBase"/> class from a
        /// ResponseBase response object.
        /// </summary>
        /// <param name="response">The response.</param>
        internal HttpHeadersResponseBase(ResponseBase response)
        {
            responseHeaders = new System.Net.WebHeaderCollection();
            responseHeaders.Add(contentTypeHeaderKeyValue, octetStreamContentTypeName);
            responseHeaders.Add(resultHeaderKeyValue, Convert.ToInt32(response.Result).ToString());
            responseHeaders.Add(messageHeaderKeyValue, StringConverter.UTF8ToASCII(response.Message));
        }

        #endregion
    }
}
