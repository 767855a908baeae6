/*
 * Reply shared by full and partial data block updates, carrying the block's validation result.
 */
using System.Runtime.Serialization;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload
{
  [DataContract]
  public class ResponseUpdateDataBlock : Response
  {
    public ResponseUpdateDataBlock()
    {
    }

    [DataMember(Order = 0)]
    public DataBlockValidationResultEntry DataBlockValidationResult { get; set; }
	}
}
