using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryAPI.Manager;

namespace Pelridor.Client.RepositoryRestAPI.Manager
{
    /// <summary>
    /// The REST API implementation of the CreateUser request.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpRequestCreateUser : HttpAnonymousRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpRequestCreateUser"/> class.
        /// </summary>
        public HttpRequestCreateUser()
        {
        }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Order = 1)]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password of the user.
        /// </summary>
        /// <value>The password of the user.</value>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Order = 2)]
        public string Password { get; set; }

        /// <summary>
        /// Gets the REST API implementation of the RequestCreateUser class.
        /// </summary>
        /// <returns>a filled RequestCreateUser object.</returns>
        internal RequestCreateUser GetAPIRequest()
        {
            return new RequestCreateUser(UserName, Password);
        }
    }
}
