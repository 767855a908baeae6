/*
 * Defines the request that lists shared folders and disks, sending a FullPath string and an
 * AuthSidMgmnt object. The reply, ResponseGetSharedFoldersAndDisksOnQnap, holds a
 * SharedFoldersAndDisksOnQnap with both arrays. The overrides give the base request its route,
 * FunctionType value, Create operation and types.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetSharedFoldersAndDisksOnQnap : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getSharedFoldersAndDisksOnQnap";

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
            return typeof (RequestGetSharedFoldersAndDisksOnQnap);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetSharedFoldersAndDisksOnQnap;
        }

        protected override Type getResponseType()
        {
            return typeof (ResponseGetSharedFoldersAndDisksOnQnap);
        }
        
        /// <summary>
        /// FullPath is a plain string, and this class applies no check or normalisation to it.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string FullPath { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public AuthSidMgmnt AuthSIdentifier { get; set; }
    }
}
