namespace Pelridor.Client.RepositoryRestAPI
{
    /// <summary>
    /// REST API request base class.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public abstract class HttpRequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpRequestBase"/> class.
        /// </summary>
        protected HttpRequestBase()
        {
        }
    }
}
