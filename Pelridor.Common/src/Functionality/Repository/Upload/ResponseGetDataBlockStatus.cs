/*
 * Reply holding one DataBlockStatusEntry in Value, which is null when the element is missing.
 */
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload
{
  [DataContract]
  public class ResponseGetDataBlockStatus : Response
  {
    public ResponseGetDataBlockStatus()
    {
    }

    [DataMember(Order = 0)]
    public DataBlockStatusEntry Value { get; set; }
	}
}
