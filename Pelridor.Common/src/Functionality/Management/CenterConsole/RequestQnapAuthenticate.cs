/*
 * Defines the request that submits a QNAP user name and password, answered by
 * ResponseQnapAuthenticate, which wraps a QnapAuthenticate value. The overrides give the base
 * request its route, FunctionType value, Create operation and types. The two strings are the whole
 * payload.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestQnapAuthenticate : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/qnapAuthenticate";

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
            return typeof(RequestQnapAuthenticate);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionQnapAuthenticate;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseQnapAuthenticate);
        }
        
        /// <summary>
        /// Both strings are null until set, and a serializer that honours IsRequired still expects
        /// each field in the payload.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string QnapUsername { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public string QnapPassword { get; set; }
    }
}
