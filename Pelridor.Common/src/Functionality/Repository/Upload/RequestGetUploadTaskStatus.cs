/*
 * Get request whose overrides return a fixed path, its own type, its function type and
 * ResponseGetUploadTaskStatus. It asks about the one task named by its required TaskUID.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload
{
  [DataContract]
  public class RequestGetUploadTaskStatus : Request
  {
    /// <summary>
    /// The new modifier hides the base RelativeUri, so this type's own path is the one returned.
    /// </summary>
    public new const string RelativeUri = "upload/getUploadTaskStatus";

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
			return typeof(RequestGetUploadTaskStatus);
		}

    protected override FunctionType getFunctionType()
    {
      return FunctionType.FunctionGetUploadTaskStatus;
    }

		protected override Type getResponseType()
		{
			return typeof(ResponseGetUploadTaskStatus);
		}

    [DataMember(IsRequired = true, Order = 0)]
    public Guid TaskUID { get; set; }
	}
}
