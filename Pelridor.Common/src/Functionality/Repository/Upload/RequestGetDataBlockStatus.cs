/*
 * Get request whose overrides return a fixed path, its own type, its function type and
 * ResponseGetDataBlockStatus. It asks about the one data block named by its required DataBlockUID.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload
{
  [DataContract]
  public class RequestGetDataBlockStatus : Request
  {
    /// <summary>
    /// The new modifier hides the base RelativeUri, so this type's own path is the one returned.
    /// </summary>
    public new const string RelativeUri = "upload/getDataBlockStatus";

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
			return typeof(RequestGetDataBlockStatus);
		}

    protected override FunctionType getFunctionType()
    {
      return FunctionType.FunctionGetDataBlockStatus;
    }

		protected override Type getResponseType()
		{
			return typeof(ResponseGetDataBlockStatus);
		}

    [DataMember(IsRequired = true, Order = 0)]
    public Guid DataBlockUID { get; set; }
	}
}
