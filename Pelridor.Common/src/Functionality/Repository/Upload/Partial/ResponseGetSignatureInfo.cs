/*
 * Reply wrapping one SignatureInfoEntry in Value, which is left null when the element is absent.
 */
using System.Runtime.Serialization;
using NLog;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Common.Functionality.Repository.Upload.Partial
{
  [DataContract]
  public class ResponseGetSignatureInfo : Response
  {
    public ResponseGetSignatureInfo()
    {
    }

    [DataMember(Order = 0)]
    public SignatureInfoEntry Value { get; set; }
	}
}
