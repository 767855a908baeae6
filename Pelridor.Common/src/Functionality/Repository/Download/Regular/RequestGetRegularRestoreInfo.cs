/*
 * Request for the restore details of one stored version. Its overrides return a fixed path, a Get
 * operation, its function type and its reply type, and its two required members name the version
 * and the key checksum.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Download.Regular
{
  [DataContract]
  public class RequestGetRegularRestoreInfo : Request
  {
    /// <summary>
    /// The new modifier hides the base member of this name, so this type's own path is the one
    /// used.
    /// </summary>
    public new const string RelativeUri = "download/regular/getRegularRestoreInfo";

		protected override string getRelativeUri()
		{
			return RelativeUri;
		}
  
		protected override OperationType getOperationType()
		{
			return OperationType.Get;
		}

		protected override Type getRequestType()
		{
			return typeof(RequestGetRegularRestoreInfo);
		}

    protected override FunctionType getFunctionType()
    {
      return FunctionType.FunctionGetRegularRestoreInfo;
    }

		protected override Type getResponseType()
		{
			return typeof(ResponseGetRegularRestoreInfo);
		}

    [DataMember(IsRequired = true, Order = 0)]
    public Guid VersionUID { get; set; }
    [DataMember(IsRequired = true, Order = 1)]
    public String EncryptionKeyChecksum { get; set; }
  }
}
