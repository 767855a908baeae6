/*
 * Sends one task id to getVersionAndFile and expects ResponseGetVersionAndFile, reporting
 * FunctionGetVersionAndFile. Like the other single-id requests in this group, it holds one
 * required int.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetVersionAndFile : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getVersionAndFile";

        /// <summary>
        /// Required int at Order 1. A missing element fails deserialization, while 0 is passed
        /// along as an ordinary id.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int TaskId { get; set; }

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
            return typeof(RequestGetVersionAndFile);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetVersionAndFile;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetVersionAndFile);
        }
    }
}
