using Pelridor.Client.RepositoryAPI.Repository;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpRequestCompareEncryptionKey : HttpUserRequest
  {
    public HttpRequestCompareEncryptionKey()
      : base()
    {
    }

    [DataMember(Order = 2)]
    public string EncryptionKeyPassword
    {
      get;
      set;
    }

    internal RequestCompareEncryptionKey GetAPIRequest()
    {
      return new RequestCompareEncryptionKey(UserName, EncryptionKeyPassword);
    }
  }
}
