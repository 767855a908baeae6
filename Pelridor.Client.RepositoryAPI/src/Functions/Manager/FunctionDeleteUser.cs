/*
 * Removes the user from the service database, then closes that user's processor in
 * RepositoryAPIService, and answers Success.
 */
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Functions;
using Pelridor.Client.RepositoryAPI.Manager;

namespace Pelridor.Client.RepositoryAPI.Functions.Manager
{
  internal class FunctionDeleteUser : AnonymousFunction
  {
    #region Fields
    private RequestDeleteUser request;
    #endregion

    #region Methods
    public override ResponseBase Execute()
    {
      ServiceDatabase.DeleteUser(request.UserName);
      // Reached only after the delete succeeded, because a failed delete throws first and leaves
      // the processor open.
      RepositoryAPIService.CloseUserProcessor(request.UserName);

      ResponseBase response = new ResponseBase(ResultCode.Success);

      return response;
    }
    #endregion

    #region Constructors
    public FunctionDeleteUser(AnonymousRequest request) : base()
    {
      this.request = (RequestDeleteUser)request;
    }
    #endregion
  }
}
