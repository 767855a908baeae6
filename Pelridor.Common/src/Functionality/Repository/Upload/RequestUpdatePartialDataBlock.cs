/*
 * Update request for a partial data block. Its overrides return a fixed path, the Update operation
 * and its function type, and all five members are IsRequired.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using NLog;

namespace Pelridor.Common.Functionality.Repository.Upload
{
  [DataContract]
  public class RequestUpdatePartialDataBlock : Request
  {
    public new const string RelativeUri = "upload/updatePartialDataBlock";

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
			return typeof(RequestUpdatePartialDataBlock);
		}

    protected override FunctionType getFunctionType()
    {
      return FunctionType.FunctionUpdatePartialDataBlock;
    }

		/// <summary>
		/// The reply type is ResponseUpdateDataBlock, shared with RequestUpdateDataBlock, so both
		/// calls read the same kind of validation result.
		/// </summary>
		protected override Type getResponseType()
		{
			return typeof(ResponseUpdateDataBlock);
		}

    /// <summary>
    /// Has the same members as RequestUpdateDataBlock minus the block type, so Order 0 here is
    /// DataSize.
    /// </summary>
    [DataMember(IsRequired = true, Order = 0)]
    public Int64 DataSize { get; set; }
    [DataMember(IsRequired = true, Order = 1)]
    public String DataChecksum { get; set; }
    [DataMember(IsRequired = true, Order = 2)]
    public Int64 DescriptionSize { get; set; }
    [DataMember(IsRequired = true, Order = 3)]
    public String DescriptionChecksum { get; set; }
    [DataMember(IsRequired = true, Order = 4)]
    public Guid DataBlockUID { get; set; }
	}
}
