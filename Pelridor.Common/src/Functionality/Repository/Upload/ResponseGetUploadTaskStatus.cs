/*
 * Reply holding one UploadTaskStatusEntry in Value, which stays null if the element is missing.
 */
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload
{
  [DataContract]
  public class ResponseGetUploadTaskStatus : Response
  {
    public ResponseGetUploadTaskStatus()
    {
    }

    [DataMember(Order = 0)]
    public UploadTaskStatusEntry Value { get; set; }
	}
}
