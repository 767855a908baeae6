using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryAPI.Manager;

namespace Pelridor.Client.RepositoryRestAPI.Manager
{
    /// <summary>
    /// The REST API implementation of the GetUsersList response.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpResponseGetUsersList : HttpResponseBase
    {
        #region attributes

        /// <summary>
        /// The users list.
        /// </summary>
        private string[] users;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the list of users.
        /// </summary>
        /// <value>The users.</value>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public string[] Users
        {
            get
            {
                return users;
            }
            set
            {
                users = value;
            }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpResponseGetUsersList"/> class.
        /// </summary>
        public HttpResponseGetUsersList()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpResponseGetUsersList"/> class.
        /// </summary>
        /// <param name="response">The API response object.</param>
        internal HttpResponseGetUsersList(ResponseGetUsersList response) : base(response)
        {
            this.users = response.Users;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Gets an HttpResponseGetUsersList object filled with sample data.
        /// </summary>
        /// <returns>the filled http response object.</returns>
        override internal object GetSampleResponse()
        {
            return new HttpResponseGetUsersList((ResponseGetUsersList) new ResponseGetUsersList().GetSampleResponse());
        }

        #endregion
    }
}
