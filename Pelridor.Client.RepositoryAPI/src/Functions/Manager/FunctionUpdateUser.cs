/*
 * Changes a user's stored password, then closes that user's processor in RepositoryAPIService, and
 * answers Success.
 */
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Functions;
using Pelridor.Client.RepositoryAPI.Manager;

namespace Pelridor.Client.RepositoryAPI.Functions.Manager
{
  internal class FunctionUpdateUser : AnonymousFunction
  {
    #region Fields
    private RequestUpdateUser request;
    #endregion

    #region Methods
    public override ResponseBase Execute()
    {
      ServiceDatabase.UpdateUser(request.UserName, request.Password);
      // Reached only when the update succeeded; an unknown user or a closed database throws from
      // ServiceDatabase before this line.
      RepositoryAPIService.CloseUserProcessor(request.UserName);

      ResponseBase response = new ResponseBase(ResultCode.Success);

      return response;
    }
    #endregion

    #region Constructors
    public FunctionUpdateUser(AnonymousRequest request) : base()
    {
      this.request = (RequestUpdateUser)request;
    }
    #endregion
  }
}
