/*
 * Asks for the remote command list, returned as ResponseGetRemoteCommands. The request has no
 * members of its own beyond RequestBasicAuth. Its overrides return the constant route,
 * OperationType.Create, its own type, and FunctionGetRemoteCommands.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetRemoteCommands : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getRemoteCommands";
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
            return typeof(RequestGetRemoteCommands);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetRemoteCommands;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetRemoteCommands);
        }

        /// <summary>
        /// The explicit base() call is the same as the implicit one. With no added members, the
        /// serialized body holds only what RequestBasicAuth contributes.
        /// </summary>
        public RequestGetRemoteCommands() : base()
        {
        }
    }
}
