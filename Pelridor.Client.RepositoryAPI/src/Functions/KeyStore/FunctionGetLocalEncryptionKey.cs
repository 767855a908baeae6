/*
 * Reports what kind of local encryption key a user has. It reads the stored key password through
 * ServiceDatabase and maps it to an EncryptionKeyType.
 */
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Functions;
using Pelridor.Client.RepositoryAPI.KeyStore;

namespace Pelridor.Client.RepositoryAPI.Functions.KeyStore
{
  internal class FunctionGetLocalEncryptionKey : AnonymousFunction
  {
    #region Fields
    private RequestGetLocalEncryptionKey request;
    #endregion

    #region Methods
    public override ResponseBase Execute()
    {
      string localEncryptionKeyPassword = ServiceDatabase.GetLocalEncryptionKeyPassword(request.UserName);
      EncryptionKeyType localEncryptionKeyType;

      // No stored row gives null, which maps to Undefined. An empty password maps to Default and
      // any other value to Custom. An unknown user throws inside ServiceDatabase instead.
      if (localEncryptionKeyPassword == null)
      {
        localEncryptionKeyType = EncryptionKeyType.Undefined;
      }
      else if (localEncryptionKeyPassword == string.Empty)
      {
        localEncryptionKeyType = EncryptionKeyType.Default;
      }
      else
      {
        localEncryptionKeyType = EncryptionKeyType.Custom;
      }

      ResponseGetLocalEncryptionKey response = new ResponseGetLocalEncryptionKey(localEncryptionKeyType);

      return response;
    }
    #endregion

    #region Constructors
    public FunctionGetLocalEncryptionKey(AnonymousRequest request) : base()
    {
      // The cast throws InvalidCastException when given any other request type.
      this.request = (RequestGetLocalEncryptionKey)request;
    }
    #endregion
  }
}
