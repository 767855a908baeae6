/*
 * Sends a directory path string to getFiles and expects ResponseGetFiles. The contract passes the
 * path as given and does not normalize it.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetFiles : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getFiles";

        /// <summary>
        /// Required string: the element must be present, but a null value is written as nil and
        /// still passes the presence check.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public String DirectoryPath { get; set; }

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
            return typeof(RequestGetFiles);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetFiles;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetFiles);
        }
    }
}
