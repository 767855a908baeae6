/*
 * Base for classes that can supply a sample instance; by default the sample is null.
 */
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Common;

namespace Pelridor.Client.RepositoryAPI
{
  public abstract class DocumentableClass
  {
    #region Methods
    public virtual object GetSampleInstance()
    {
      return null;
    }
    #endregion
  }
}
