/*
 * Request that POSTs a group id and a new password as JSON to
 * centerConsole/changeGroupPasswordMono under the service base URI. User and PwdHash are added to
 * the body from RequestBasicAuth. The reply is read as ResponseChangeGroupPasswordMono, a single
 * boolean.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Security;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class RequestChangeGroupPasswordMono : RequestBasicAuth
    {
        #region Public members
        public const string RelativeUri = @"centerConsole/changeGroupPasswordMono";
        #endregion

        #region Protected members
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
            // HttpContents hands this type to JsonSerializer as the body's contract.
            return typeof(RequestChangeGroupPasswordMono);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionChangeGroupPasswordMono;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseChangeGroupPasswordMono);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Orders continue from 2; the base class members use orders 0 to 2.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 2)]
        public int GroupId
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 3)]
        public Pelridor.Common.Security.Password NewPassword
        {
            get;
            set;
        }
        #endregion
    }
}
