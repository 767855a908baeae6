/*
 * Sends one host id to getAmountOfUploaded and names ResponseGetAmountOfUploaded as the reply
 * type.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetAmountOfUploaded : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getAmountOfUploaded";

        /// <summary>
        /// Required int. An absent element fails deserialization.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int HostId { get; set; }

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
            return typeof(RequestGetAmountOfUploaded);
        }
        /// <summary>
        /// The function code drops the Get prefix that the class and the path carry, so search for
        /// FunctionAmountOfUploaded when tracing this request.
        /// </summary>
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionAmountOfUploaded;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetAmountOfUploaded);
        }
    }
}
