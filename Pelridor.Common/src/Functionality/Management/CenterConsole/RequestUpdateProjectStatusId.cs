/*
 * Describes the request that sets the status id of a named project on a host. Its overrides give
 * the RequestBasicAuth base the route, a create operation kind, its function and the request and
 * response types, and ResponseUpdateProjectStatusId answers with a bool. HostId and ProjectName
 * together pick the project, and all three members are required.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestUpdateProjectStatusId : RequestBasicAuth
    {
        /// <summary>
        /// Route the base class gets through getRelativeUri for this request.
        /// </summary>
        public const String RelativeUri = "centerConsole/updateProjectStatusId";

        #region request/reponse

        override protected string getRelativeUri()
        {
            return RequestUpdateProjectStatusId.RelativeUri;
        }

        override protected OperationType getOperationType()
        {
            return OperationType.Create;
        }

        override protected Type getRequestType()
        {
            return typeof(RequestUpdateProjectStatusId);
        }

        override protected FunctionType getFunctionType()
        {
            return FunctionType.FunctionUpdateProjectStatusId;
        }

        override protected Type getResponseType()
        {
            return typeof(ResponseUpdateProjectStatusId);
        }

        #endregion

        public RequestUpdateProjectStatusId()
            : base()
        {
        }

        [DataMember(IsRequired = true, Order = 1)]
        public int HostId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public String ProjectName { get; set; }

        /// <summary>
        /// An int like ScheduledProjectsDetails.StatusId; no allowed range is checked here.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public int StatusId { get; set; }
    }
}
