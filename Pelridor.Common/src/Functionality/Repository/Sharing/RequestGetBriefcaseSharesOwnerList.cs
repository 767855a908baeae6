/*
 * Get request with no payload members. Its overrides return a fixed relative path, its own type,
 * its function type, and ResponseGetBriefcaseSharesOwnerList as the expected reply.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
  [DataContract]
  public class RequestGetBriefcaseSharesOwnerList : Request
  {
    /// <summary>
    /// The new modifier hides the base RelativeUri, so this request's own path is the one used.
    /// </summary>
    public new const string RelativeUri = "sharing/getBriefcaseSharesOwnerList";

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
			return typeof(RequestGetBriefcaseSharesOwnerList);
		}

    protected override FunctionType getFunctionType()
    {
      return FunctionType.FunctionGetBriefcaseSharesOwnerList;
    }

		protected override Type getResponseType()
		{
			return typeof(ResponseGetBriefcaseSharesOwnerList);
		}
	}
}
