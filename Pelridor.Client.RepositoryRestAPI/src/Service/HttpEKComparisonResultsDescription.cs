using System.Collections.Generic;

namespace Pelridor.Client.RepositoryRestAPI.Service
{
    /// <summary>
    ///  The HttpEKComparisonResultsDescription class.
    /// </summary>
    public class HttpEKComparisonResultsDescription : List<HttpEKComparisonResultDescription>
    {
        #region constructors

        /// <summary>
        /// Prevents a default instance of the
        /// <see cref="HttpEKComparisonResultsDescription"/> class from being created.
        /// </summary>
        private HttpEKComparisonResultsDescription()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="HttpEKComparisonResultsDescription"/> class from a
        /// ResponseGetServiceInfo response object.
        /// </summary>
        /// <param name="response">The response.</param>
        internal HttpEKComparisonResultsDescription(RepositoryAPI.Service.ResponseGetServiceInfo response)
        {
            foreach (Client.RepositoryAPI.Service.EKComparisonResultDescription resultDesc in response.EKComparisonResultsDescription)
            {
                Add(new HttpEKComparisonResultDescription(resultDesc));
            }
        }

        #endregion
    }
}
