/*
 * Stores a user's local encryption key password, replacing any earlier one, and answers Success.
 * Failures come out as exceptions from ServiceDatabase, not as a result code.
 */
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Functions;
using Pelridor.Client.RepositoryAPI.KeyStore;

namespace Pelridor.Client.RepositoryAPI.Functions.KeyStore
{
  internal class FunctionSetLocalEncryptionKey : AnonymousFunction
  {
    #region Fields
    private RequestSetLocalEncryptionKey request;
    #endregion

    #region Methods
    public override ResponseBase Execute()
    {
      ServiceDatabase.SetLocalEncryptionKeyPassword(request.UserName, request.EncryptionKeyPassword);

      ResponseBase response = new ResponseBase(ResultCode.Success);

      return response;
    }
    #endregion

    #region Constructors
    public FunctionSetLocalEncryptionKey(AnonymousRequest request) : base()
    {
      // The cast throws InvalidCastException when given any other request type.
      this.request = (RequestSetLocalEncryptionKey)request;
    }
    #endregion
  }
}
