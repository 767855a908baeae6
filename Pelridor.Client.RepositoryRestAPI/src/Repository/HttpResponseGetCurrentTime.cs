using Pelridor.Client.RepositoryAPI.Repository;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.RepositoryRestAPI.Repository
{
  [DataContract]
  public class HttpResponseGetCurrentTime : HttpResponseBase
  {
    private DateTime currentTime;

    public HttpResponseGetCurrentTime()
      : base()
    {
    }

    internal HttpResponseGetCurrentTime(ResponseGetCurrentTime response)
      : base(response)
    {
      currentTime = response.CurrentTime;
    }

    [DataMember(Order = 0)]
    public DateTime CurrentTime
    {
      get
      {
        return currentTime;
      }
      set
      {
        currentTime = value;
      }
    }

    internal override object GetSampleResponse()
    {
      return new HttpResponseGetCurrentTime((ResponseGetCurrentTime)(new ResponseGetCurrentTime()).GetSampleResponse());
    }
  }
}
