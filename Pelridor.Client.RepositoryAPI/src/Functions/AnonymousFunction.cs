/*
 * Base for functions run through a parameterless Execute that returns a ResponseBase.
 */
namespace Pelridor.Client.RepositoryAPI.Functions
{
  internal abstract class AnonymousFunction : FunctionBase
  {
    #region Methods
    public abstract ResponseBase Execute();
    #endregion

    #region Constructors
    protected AnonymousFunction() : base()
    {
    }
    #endregion
  }
}
