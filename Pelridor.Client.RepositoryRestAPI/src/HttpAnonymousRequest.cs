namespace Pelridor.Client.RepositoryRestAPI
{
    /// <summary>
    /// REST API request that is executed without the user's repository session.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public abstract class HttpAnonymousRequest : HttpRequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpAnonymousRequest"/> class.
        /// </summary>
        protected HttpAnonymousRequest()
        {
        }
    }
}
