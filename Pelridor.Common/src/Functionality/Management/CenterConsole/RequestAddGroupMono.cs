/*
 * Builds the center-console request that adds a group. The overrides give the base request its
 * route, FunctionType value, Create operation and request and response types. The eight properties
 * below form the payload, and the reply, ResponseAddGroupMono, carries a single integer.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestAddGroupMono : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/addGroupMono";
        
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
            return typeof(RequestAddGroupMono);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionAddGroupMono;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseAddGroupMono);
        }

        /// <summary>
        /// Fields are written at Order 2 to 9, and a serializer that honours IsRequired rejects a
        /// payload lacking any of them.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string GroupName { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public string GroupPassword { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public string Salt { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public string Email { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public string TimeZone { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public string Language { get; set; }

        /// <summary>
        /// ParentId and BrandId are plain ints, so an unset value is sent as 0 rather than left
        /// out.
        /// </summary>
        [DataMember(IsRequired = true, Order = 8)]
        public int ParentId { get; set; }
        
        [DataMember(IsRequired = true, Order = 9)]
        public int BrandId { get; set; }        
    }
}
