using Pelridor.Client.RepositoryAPI;
using Pelridor.Client.RepositoryAPI.Repository;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpResponseCompareEncryptionKey : HttpResponseBase
  {
    private EKComparisonResult ekComparisonResult;

    public HttpResponseCompareEncryptionKey()
      : base()
    {
    }

    internal HttpResponseCompareEncryptionKey(ResponseCompareEncryptionKey response)
      : base(response)
    {
      ekComparisonResult = response.EKComparisonResult;
    }

    [DataMember(Order = 0)]
    public EKComparisonResult EKComparisonResult
    {
      get
      {
        return ekComparisonResult;
      }
      set
      {
        ekComparisonResult = value;
      }
    }

    internal override object GetSampleResponse()
    {
      return new HttpResponseCompareEncryptionKey((ResponseCompareEncryptionKey)(new ResponseCompareEncryptionKey()).GetSampleResponse());
    }
  }
}
