/*
 * Requests a new storage capacity for one account under a brand. The body carries its own APIKey
 * and APIToken beside the RequestBasicAuth base. The overrides return the fixed route,
 * OperationType.Create, its own type, FunctionChangeUserCapacity, and ResponseChangeUserCapacity.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestChangeUserCapacity : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/changeUserCapacity";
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
            return typeof(RequestChangeUserCapacity);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionChangeUserCapacity;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseChangeUserCapacity);
        }

        public RequestChangeUserCapacity() 
        { 
        }

        /// <summary>
        /// APIKey and APIToken are ordinary body members at Order 1 and 2. Base-class members are
        /// serialized before them, so these come after whatever RequestBasicAuth contributes.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string APIKey { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string APIToken { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int BrandId { get; set; }

        /// <summary>
        /// This is Int64, the same width as the capacity fields of Licence. The value is not
        /// checked, so zero or negative numbers are sent as written.
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public Int64 NewCapacity { get; set; }
    }
}
