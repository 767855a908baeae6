using Pelridor.Client.RepositoryAPI.Repository;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpResponseGetEncryptionKey : HttpResponseBase
  {
    private string encryptionKey;

    public HttpResponseGetEncryptionKey()
      : base()
    {
    }

    internal HttpResponseGetEncryptionKey(ResponseGetEncryptionKey response)
      : base(response)
    {
      encryptionKey = response.EncryptionKey;
    }

    [DataMember(Order = 0)]
    public string EncryptionKey
    {
      get
      {
        return encryptionKey;
      }
      set
      {
        encryptionKey = value;
      }
    }

    internal override object GetSampleResponse()
    {
      return new HttpResponseGetEncryptionKey((ResponseGetEncryptionKey)(new ResponseGetEncryptionKey()).GetSampleResponse());
    }
  }
}
