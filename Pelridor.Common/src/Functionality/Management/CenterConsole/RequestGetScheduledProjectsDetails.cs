/*
 * Asks for the scheduled project details of one host belonging to one account, sent over
 * RequestBasicAuth. Its overrides return the constant route, OperationType.Create, its own type,
 * FunctionGetScheduledProjectsDetails, and ResponseGetScheduledProjectsDetails.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetScheduledProjectsDetails : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getScheduledProjectsDetails";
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
            return typeof(RequestGetScheduledProjectsDetails);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetScheduledProjectsDetails;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetScheduledProjectsDetails);
        }

        /// <summary>
        /// Chaining to base() explicitly does the same as the implicit call; nothing else is
        /// initialized here.
        /// </summary>
        public RequestGetScheduledProjectsDetails()
            : base()
        {
        }

        /// <summary>
        /// AccountId and HostId are both required and sent together. This class does not check that
        /// the host belongs to the account.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int HostId { get; set; }

    }
}
