/*
 * Update request reporting one data block. Its overrides return a fixed path, the Update
 * operation, its function type and ResponseUpdateDataBlock, which carries a validation result. A
 * size and a checksum are sent separately for the block's data and for its description.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using NLog;
using Pelridor.Common.Data;

namespace Pelridor.Common.Functionality.Repository.Upload
{
  [DataContract]
  public class RequestUpdateDataBlock : Request
  {
    public new const string RelativeUri = "upload/updateDataBlock";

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
			return typeof(RequestUpdateDataBlock);
		}

    protected override FunctionType getFunctionType()
    {
      return FunctionType.FunctionUpdateDataBlock;
    }

		protected override Type getResponseType()
		{
			return typeof(ResponseUpdateDataBlock);
		}

    /// <summary>
    /// The block type is the one member that RequestUpdatePartialDataBlock lacks; the other five
    /// match, so every Order here is one higher.
    /// </summary>
    [DataMember(IsRequired = true, Order = 0)]
    public DataBlockType DataBlockType { get; set; }
    [DataMember(IsRequired = true, Order = 1)]
    public Int64 DataSize { get; set; }
    [DataMember(IsRequired = true, Order = 2)]
    public String DataChecksum { get; set; }
    [DataMember(IsRequired = true, Order = 3)]
    public Int64 DescriptionSize { get; set; }
    [DataMember(IsRequired = true, Order = 4)]
    public String DescriptionChecksum { get; set; }
    [DataMember(IsRequired = true, Order = 5)]
    public Guid DataBlockUID { get; set; }
	}
}
