using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryAPI.Manager;

namespace Pelridor.Client.RepositoryRestAPI.Manager
{
    /// <summary>
    /// REST API implementation of the UpdateUser request.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpRequestUpdateUser : HttpAnonymousRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpRequestUpdateUser"/> class.
        /// </summary>
        public HttpRequestUpdateUser()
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
        /// Gets the REST API implementation of the RequestUpdateUser class.
        /// </summary>
        /// <returns>a filled RequestUpdateUser object.</returns>
        internal RequestUpdateUser GetAPIRequest()
        {
            return new RequestUpdateUser(UserName, Password);
        }
    }
}
