using Pelridor.Common.Conversion;

namespace Pelridor.Client.RepositoryRestAPI.Service
{
    /// <summary>
    /// REST API representation of an HttpResultsDescription class
    /// </summary>
    public class HttpResultsDescription : System.Collections.Generic.List<HttpResultDescription>
    {
        #region constructors

        /// <summary>
        /// Prevents a default instance of the <see cref="HttpResultsDescription"/> class
        /// from being created.
        /// </summary>
        private HttpResultsDescription()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpResultsDescription"/> class
        /// from a ResponseGetServiceInfo
        /// </summary>
        /// <param name="response">The response.</param>
        internal HttpResultsDescription(RepositoryAPI.Service.ResponseGetServiceInfo response)
        {
            foreach (Client.RepositoryAPI.Service.ResultDescription resultDesc in response.ResultsDescription)
            {
                Add(new HttpResultDescription(resultDesc));
            }
        }

        #endregion
    }
}
