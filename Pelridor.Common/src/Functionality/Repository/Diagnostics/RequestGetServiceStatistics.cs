/*
 * Defines the request for the diagnostics/getServiceStatistics route and carries no members of its
 * own. Unlike the center console requests, its overrides report a Get operation type, along with
 * FunctionGetServiceStatistics and ResponseGetServiceStatistics as the reply type.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Repository.Diagnostics
{
    [DataContract]
    public class RequestGetServiceStatistics : RequestBasicAuth
    {
        /// <summary>
        /// Public constant that getRelativeUri returns, so the route can also be read without an
        /// instance.
        /// </summary>
        public const string RelativeUri = @"diagnostics/getServiceStatistics";

        #region Service Implementation

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override Functionality.OperationType getOperationType()
        {
            return Functionality.OperationType.Get;
        }
     
        protected override Type getRequestType()
        {
            return typeof(RequestGetServiceStatistics);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetServiceStatistics;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetServiceStatistics);
        }
        #endregion
    }
}
