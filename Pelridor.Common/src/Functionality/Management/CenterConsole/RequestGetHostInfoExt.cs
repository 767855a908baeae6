/*
 * Defines the request for the centerConsole/getHostInfoExt route, which is answered by
 * ResponseGetHostInfoExt with a list of HostInfoExt rows. Its overrides report the route, a Create
 * operation type and the FunctionGetHostInfoExt function type. It also carries five int members
 * and two bool members, all required except the last.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Security;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetHostInfoExt : RequestBasicAuth
    {
        public const string RelativeUri = @"centerConsole/getHostInfoExt";

        #region Service Implementation

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override Functionality.OperationType getOperationType()
        {
            return Functionality.OperationType.Create;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestGetHostInfoExt);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetHostInfoExt;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetHostInfoExt);
        }

        #endregion

        /// <summary>
        /// Members start at Order 1. They are serialized after any members of RequestBasicAuth,
        /// because a data contract writes base-class members first.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int Top { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int ResellerId { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int HostId { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int PageNumber { get; set; }

        [DataMember(IsRequired = true, Order = 5)]           
        public int TypeOfOrder { get; set; }

        [DataMember(IsRequired = true, Order = 6)]           
        public bool OnlyWithRemoteManagement { get; set; }

        /// <summary>
        /// This is the only optional member; when it is absent from a payload it deserializes as
        /// false.
        /// </summary>
        [DataMember(IsRequired = false, Order = 7)]          
        public bool PerformRefreshhostdata { get; set; }
    }
}
