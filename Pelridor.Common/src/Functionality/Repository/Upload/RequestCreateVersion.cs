/*
 * Create request for a new file version. Its overrides return a fixed path, the Create operation,
 * its function type and ResponseCreateVersion, whose reply holds the new VersionUID. The members
 * describe the file and how it is stored, plus the task it belongs to.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using NLog;
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Common.Functionality.Repository.Upload
{
  [DataContract]
  public class RequestCreateVersion : Request
  {
    public new const string RelativeUri = "upload/createVersion";

		protected override string getRelativeUri()
		{
			return RelativeUri;
		}
  
		protected override OperationType getOperationType()
		{
			return OperationType.Create;
		}

		protected override Type getRequestType()
		{
			return typeof(RequestCreateVersion);
		}

    protected override FunctionType getFunctionType()
    {
      return FunctionType.FunctionCreateVersion;
    }

		protected override Type getResponseType()
		{
			return typeof(ResponseCreateVersion);
		}

    [DataMember(IsRequired = true, Order = 0)]
    public Boolean IsPartial { get; set; }
    [DataMember(IsRequired = true, Order = 1)]
    public BackupMethodEntry BackupMethod { get; set; }
    [DataMember(IsRequired = true, Order = 2)]
    public String Path { get; set; }
    [DataMember(IsRequired = true, Order = 3)]
    public Int64 Size { get; set; }
    [DataMember(IsRequired = true, Order = 4)]
    public DateTime CreationDateUTC { get; set; }
    [DataMember(IsRequired = true, Order = 5)]
    public DateTime ModificationDateUTC { get; set; }
    /// <summary>
    /// Named Attributes here, while the version entry types carry the same Int32 under the name
    /// FileAttributes.
    /// </summary>
    [DataMember(IsRequired = true, Order = 6)]
    public Int32 Attributes { get; set; }
    [DataMember(IsRequired = true, Order = 7)]
    public CompressionMethodEntry CompressionMethod { get; set; }
    /// <summary>
    /// This is the only member that is not IsRequired, so a request without Metadata still
    /// deserializes, leaving it null.
    /// </summary>
    [DataMember(IsRequired = false, Order = 8)]
    public String Metadata { get; set; }
    [DataMember(IsRequired = true, Order = 9)]
    public Guid TaskUID { get; set; }
  }
}
