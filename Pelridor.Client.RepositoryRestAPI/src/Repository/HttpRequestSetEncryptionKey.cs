using Pelridor.Client.RepositoryAPI.Repository;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpRequestSetEncryptionKey : HttpUserRequest
  {
    public HttpRequestSetEncryptionKey()
      : base()
    {
    }

    [DataMember(Order = 2)]
    public string EncryptionKeyPassword
    {
      get;
      set;
    }

    internal RequestSetEncryptionKey GetAPIRequest()
    {
      return new RequestSetEncryptionKey(UserName, EncryptionKeyPassword);
    }
  }
}
