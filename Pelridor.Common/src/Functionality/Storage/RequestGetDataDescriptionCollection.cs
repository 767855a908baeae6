using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.DataDescription;

namespace Pelridor.Common.Functionality.Storage
{
    [DataContract]
    public class RequestGetDataDescriptionCollection : Request
    {
        public const string RelativeUri = "v1_0/getDataDescriptionCollection";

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
            return typeof(RequestGetDataDescriptionCollection);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetDataDescriptionCollection;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetDataDescriptionCollection);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public string UserName { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public Guid VersionUID { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public DataType DataType { get; set; }
    }
}
