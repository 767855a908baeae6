/*
 * Describes the request that sends a command string to one host of one account. The protected
 * overrides tell the RequestBasicAuth base its route, operation kind, function and the request and
 * response types, and ResponseSendRemoteCommand answers with a bool. AccountId, HostId and Command
 * are all required.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestSendRemoteCommand : RequestBasicAuth
    {
        public const String RelativeUri = "centerConsole/sendRemoteCommand";

        #region request/reponse

        override protected string getRelativeUri()
        {
            return RequestSendRemoteCommand.RelativeUri;
        }

        override protected OperationType getOperationType()
        {
            // Classified as a create operation, like every other request in this namespace.
            return OperationType.Create;
        }

        override protected Type getRequestType()
        {
            return typeof(RequestSendRemoteCommand);
        }

        override protected FunctionType getFunctionType()
        {
            return FunctionType.FunctionSendRemoteCommand;
        }

        override protected Type getResponseType()
        {
            return typeof(ResponseSendRemoteCommand);
        }

        #endregion

        public RequestSendRemoteCommand()
            : base()
        {
        }

        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int HostId { get; set; }

        /// <summary>
        /// The command travels as plain text; this class does not check its content.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public string Command { get; set; }
    }
}
