/*
 * Defines the request for the centerConsole/loginToCC route. Its overrides report the route, a
 * Create operation type, the FunctionLoginToCC function type and ResponseLoginToCC, which answers
 * with a single int Result.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Security;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestLoginToCC : RequestBasicAuth
    {
        public const string RelativeUri = @"centerConsole/loginToCC";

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
            return typeof(RequestLoginToCC);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionLoginToCC;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseLoginToCC);
        }

        #endregion
    
        /// <summary>
        /// This is the one required member of the request. Order 0 is counted within this class, so
        /// on the wire it follows any base-class members.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public bool LoginAsUser { get; set; }
    }
}
