using Pelridor.Common.Conversion;

namespace Pelridor.Client.RepositoryRestAPI.Service
{
    /// <summary>
    /// REST API representation of a result description (only described errors are
    /// implemented in the service).
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpResultDescription
    {
        #region attributes

        /// <summary>
        /// The result.
        /// </summary>
        private RepositoryAPI.ResultCode result;

        /// <summary>
        /// The message.
        /// </summary>
        private string message;

        /// <summary>
        /// The description.
        /// </summary>
        private string description;

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>The result.</value>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public Client.RepositoryAPI.ResultCode Result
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

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Prevents a default instance of the <see cref="HttpResultDescription"/> class
        /// from being created.
        /// </summary>
        private HttpResultDescription()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpResultDescription"/> class.
        /// </summary>
        /// <param name="description">The description.</param>
        internal HttpResultDescription(RepositoryAPI.Service.ResultDescription description)
        {
            this.result = description.Result;
            this.message = description.Message;
            this.description = description.Description;
        }

        #endregion
    }
}
