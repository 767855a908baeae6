using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryAPI.Manager;

namespace Pelridor.Client.RepositoryRestAPI.Manager
{
    /// <summary>
    /// The REST API implementation of the DeleteUser request.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpRequestDeleteUser : HttpAnonymousRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpRequestDeleteUser"/> class.
        /// </summary>
        public HttpRequestDeleteUser()
        {
        }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Order = 1)]
        public string UserName { get; set; }

        /// <summary>
        /// Gets the REST API implementation of the RequestDeleteUser class.
        /// </summary>
        /// <returns>a filled RequestDeleteUser object.</returns>
        internal RequestDeleteUser GetAPIRequest()
        {
            return new RequestDeleteUser(UserName);
        }
    }
}
