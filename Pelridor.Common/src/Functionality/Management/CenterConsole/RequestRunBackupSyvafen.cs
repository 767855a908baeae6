/*
 * Defines the request that starts a backup of the directory named in PathToDirectory. It derives
 * from RequestBasicNoAuth, while the sibling center-console requests derive from RequestBasicAuth.
 * Its reply, ResponseRunBackupSyvafen, is a bool, and the overrides give the route, FunctionType
 * value, Create operation and request and response types.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestRunBackupSyvafen : RequestBasicNoAuth
    {
        public const string RelativeUri = "centerConsole/runBackupSyvafen";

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
            return typeof (RequestRunBackupSyvafen);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionRunBackupSyvafen;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseRunBackupSyvafen);
        }
        
        /// <summary>
        /// The path string is passed through without any check in this class.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string PathToDirectory { get; set; }
    }
}
