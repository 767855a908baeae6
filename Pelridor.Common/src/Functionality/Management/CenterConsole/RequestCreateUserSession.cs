/*
 * Authenticated request that POSTs a child account name as JSON. Although the type sits in the
 * CenterConsole namespace, its path is under accounts/, not centerConsole/. The reply is read as
 * ResponseCreateUserSession.
 */
using System;
using Pelridor.Common.Diagnostics;
using System.Runtime.Serialization;
using Pelridor.Common.Functionality;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContractAttribute()]
    public class RequestCreateUserSession : RequestBasicAuth
    {
        #region Public members
        public const string RelativeUri = @"accounts/createUserSession";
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
            return typeof(RequestCreateUserSession);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateUserSession;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseCreateUserSession);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Required; the body carries it alongside the base User and PwdHash.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public string ChildAccountName
        {
            get;
            set;
        }
        #endregion
    }
}
