/*
 * Wraps a ResponseGetEncryptionKey as a serializable data contract holding its encryption key
 * type, and builds its sample response from the inner type's own sample.
 */
using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryAPI.Repository;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpResponseGetEncryptionKey : HttpResponseBase
  {
    private EncryptionKeyType encryptionKeyType;

    public HttpResponseGetEncryptionKey()
      : base()
    {
    }

    /// <summary>
    /// Hands the response to the base constructor first, then copies just the key type.
    /// </summary>
    internal HttpResponseGetEncryptionKey(ResponseGetEncryptionKey response)
      : base(response)
    {
      encryptionKeyType = response.EncryptionKeyType;
    }

    [DataMember(Order = 0)]
    public EncryptionKeyType EncryptionKeyType
    {
      get
      {
        return encryptionKeyType;
      }
      set
      {
        encryptionKeyType = value;
      }
    }

    internal override object GetSampleResponse()
    {
      // The cast throws if the inner sample is not a ResponseGetEncryptionKey.
      return new HttpResponseGetEncryptionKey((ResponseGetEncryptionKey)(new ResponseGetEncryptionKey()).GetSampleResponse());
    }
  }
}
