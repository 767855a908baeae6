/*
 * Sends one reseller id to getResellerInfo under FunctionGetResellerInfo and names
 * ResponseGetResellerInfo as the reply type.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetResellerInfo : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getResellerInfo";

        /// <summary>
        /// Order 0 puts ResellerId first among this class's members. The serializer writes
        /// base-class members before it.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public int ResellerId { get; set; }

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
            return typeof(RequestGetResellerInfo);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetResellerInfo;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetResellerInfo);
        }
    }
}
