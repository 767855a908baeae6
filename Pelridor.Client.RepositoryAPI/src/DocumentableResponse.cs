/*
 * Base for responses that can supply a sample response; by default the sample is null.
 */
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Common;

namespace Pelridor.Client.RepositoryAPI
{
  public abstract class DocumentableResponse
  {
    #region Methods
    public virtual object GetSampleResponse()
    {
      return null;
    }
    #endregion
  }
}
