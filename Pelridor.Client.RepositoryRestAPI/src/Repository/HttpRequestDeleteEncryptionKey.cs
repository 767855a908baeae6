using Pelridor.Client.RepositoryAPI.Repository;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpRequestDeleteEncryptionKey : HttpUserRequest
  {
    public HttpRequestDeleteEncryptionKey()
      : base()
    {
    }

    internal RequestDeleteEncryptionKey GetAPIRequest()
    {
      return new RequestDeleteEncryptionKey(UserName);
    }
  }
}
