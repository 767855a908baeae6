/*
 * Update request for a partial version. Its overrides return a fixed path, the Update operation,
 * its function type and ResponseUpdatePartialVersion as the reply. Its six members are all
 * IsRequired and carry the two sizes, a checksum, the block list, the version and the task.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload.Partial
{
  [DataContract]
  public class RequestUpdatePartialVersion : Request
  {
    public new const string RelativeUri = "upload/partial/updatePartialVersion";

		protected override string getRelativeUri()
		{
			return RelativeUri;
		}
  
		protected override OperationType getOperationType()
		{
			return OperationType.Update;
		}

		protected override Type getRequestType()
		{
			return typeof(RequestUpdatePartialVersion);
		}

    protected override FunctionType getFunctionType()
    {
      return FunctionType.FunctionUpdatePartialVersion;
    }

		protected override Type getResponseType()
		{
			return typeof(ResponseUpdatePartialVersion);
		}

    /// <summary>
    /// Int64 sizes allow values above 2 GB.
    /// </summary>
    [DataMember(IsRequired = true, Order = 0)]
    public Int64 Size { get; set; }
    [DataMember(IsRequired = true, Order = 1)]
    public Int64 UpdatedSize { get; set; }
    [DataMember(IsRequired = true, Order = 2)]
    public String Checksum { get; set; }
    /// <summary>
    /// IsRequired demands that the element be present, but an empty array still satisfies it.
    /// </summary>
    [DataMember(IsRequired = true, Order = 3)]
    public Guid[] DataBlocksUIDs { get; set; }
    [DataMember(IsRequired = true, Order = 4)]
    public Guid VersionUID { get; set; }
    [DataMember(IsRequired = true, Order = 5)]
    public Guid TaskUID { get; set; }
  }
}
