/*
 * Get request whose overrides return a fixed relative path, its own type, its function type and
 * ResponseGetSignatureInfo as the reply. Its only member, the version's UID, is required.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload.Partial
{
  [DataContract]
  public class RequestGetSignatureInfo : Request
  {
    /// <summary>
    /// The new modifier hides the base RelativeUri, so this type's own path is the one used.
    /// </summary>
    public new const string RelativeUri = "upload/partial/getSignatureInfo";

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
			return typeof(RequestGetSignatureInfo);
		}

    protected override FunctionType getFunctionType()
    {
      return FunctionType.FunctionGetSignatureInfo;
    }

		protected override Type getResponseType()
		{
			return typeof(ResponseGetSignatureInfo);
		}

    [DataMember(IsRequired = true, Order = 0)]
    public Guid VersionUID { get; set; }
	}
}
