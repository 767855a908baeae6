/*
 * Sends a file path and a Limited flag to getLogsSB and expects ResponseGetLogsSB, under
 * FunctionGetLogsSB.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetLogsSB : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getLogsSB";

        /// <summary>
        /// Order 0 and 1 keep PathFile ahead of Limited, after any base-class members. The contract
        /// passes the path string through without checks.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public String PathFile { get; set; }

        /// <summary>
        /// Limited is a bool, so it is always written, as false when unset.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public bool Limited { get; set; }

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
            return typeof(RequestGetLogsSB);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetLogsSB;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetLogsSB);
        }
    }
}
