namespace Pelridor.Client.RepositoryRestAPI
{
    /// <summary>
    /// REST API request that is executed in the repository of the given user.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public abstract class HttpUserRequest : HttpRequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpUserRequest"/> class.
        /// </summary>
        protected HttpUserRequest()
        {
        }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Order = 1)]
        public string UserName { get; set; }
    }
}
