/*
 * Empty common base for function classes; it adds no state or behavior.
 */
namespace Pelridor.Client.RepositoryAPI.Functions
{
  internal abstract class FunctionBase
  {
    #region Constructors
    protected FunctionBase() : base()
    {
    }
    #endregion
  }
}
