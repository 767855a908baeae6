/*
 * Answers a service-info request, with no user session, by returning descriptions of the result
 * codes, encryption key types and key comparison results.
 */
using Pelridor.Client.RepositoryAPI.Service;

namespace Pelridor.Client.RepositoryAPI.Functions.Service
{
    internal class FunctionGetServiceInfo : AnonymousFunction
    {
        private RequestGetServiceInfo request;

        #region Constructors

        public FunctionGetServiceInfo(AnonymousRequest request)
        {
            this.request = (RequestGetServiceInfo)request;
        }

        #endregion // Constructors

        public override ResponseBase Execute()
        {
            return new ResponseGetServiceInfo(new ResultsDescription(), new EncryptionKeyTypesDescription(),
                new EKComparisonResultsDescription());
        }
    }
}
