using Pelridor.Client.RepositoryAPI;

namespace Pelridor.Client.RepositoryRestAPI
{
    /// <summary>
    /// REST API response base class.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpResponseBase
    {
        #region attributes

        /// <summary>
        /// The result.
        /// </summary>
        private ResultCode result;

        /// <summary>
        /// The message.
        /// </summary>
        private string message;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>The result.</value>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public ResultCode Result
        {
            get { return result; }
            set { result = value; }
        }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpResponseBase"/> class.
        /// </summary>
        public HttpResponseBase()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpResponseBase"/> class from a
        /// ResponseBase response object.
        /// </summary>
        /// <param name="response">The response.</param>
        internal HttpResponseBase(ResponseBase response)
        {
            this.result = response.Result;
            this.message = response.Message;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Gets an HttpResponseBase object filled with sample data.
        /// </summary>
        /// <returns>the filled http response object.</returns>
        internal virtual object GetSampleResponse()
        {
            return new HttpResponseBase((ResponseBase)new ResponseBase().GetSampleResponse());
        }

        #endregion
    }
}
