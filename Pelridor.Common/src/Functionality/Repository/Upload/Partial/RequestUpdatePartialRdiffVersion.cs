/*
 * Update request for a partial version. Its overrides return a fixed path, the Update operation,
 * its function type and ResponseUpdatePartialRdiffVersion as the reply. All seven members are
 * IsRequired, so each one, including the three version and task Guids, must be present when
 * deserialized.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload.Partial
{
  [DataContract]
  public class RequestUpdatePartialRdiffVersion : Request
  {
    public new const string RelativeUri = "upload/partial/updatePartialRdiffVersion";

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
			return typeof(RequestUpdatePartialRdiffVersion);
		}

    protected override FunctionType getFunctionType()
    {
      return FunctionType.FunctionUpdatePartialRdiffVersion;
    }

		protected override Type getResponseType()
		{
			return typeof(ResponseUpdatePartialRdiffVersion);
		}

    [DataMember(IsRequired = true, Order = 0)]
    public Int64 Size { get; set; }
    [DataMember(IsRequired = true, Order = 1)]
    public Int64 UpdatedSize { get; set; }
    [DataMember(IsRequired = true, Order = 2)]
    public String Checksum { get; set; }
    /// <summary>
    /// A single data block UID, whereas RequestUpdatePartialVersion sends an array of them.
    /// </summary>
    [DataMember(IsRequired = true, Order = 3)]
    public Guid NewDataBlockUID { get; set; }
    /// <summary>
    /// A second version UID, separate from VersionUID below; both are sent.
    /// </summary>
    [DataMember(IsRequired = true, Order = 4)]
    public Guid SignatureVersionUID { get; set; }
    [DataMember(IsRequired = true, Order = 5)]
    public Guid VersionUID { get; set; }
    [DataMember(IsRequired = true, Order = 6)]
    public Guid TaskUID { get; set; }
  }
}
