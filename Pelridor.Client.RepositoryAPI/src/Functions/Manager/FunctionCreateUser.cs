/*
 * Adds a user with the request's name and password and answers Success. A duplicate name or a
 * closed database comes out as an exception from ServiceDatabase.
 */
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Functions;
using Pelridor.Client.RepositoryAPI.Manager;

namespace Pelridor.Client.RepositoryAPI.Functions.Manager
{
  internal class FunctionCreateUser : AnonymousFunction
  {
    #region Fields
    private RequestCreateUser request;
    #endregion

    #region Methods
    public override ResponseBase Execute()
    {
      ServiceDatabase.CreateUser(request.UserName, request.Password);

      ResponseBase response = new ResponseBase(ResultCode.Success);

      return response;
    }
    #endregion

    #region Constructors
    public FunctionCreateUser(AnonymousRequest request) : base()
    {
      this.request = (RequestCreateUser)request;
    }
    #endregion
  }
}
