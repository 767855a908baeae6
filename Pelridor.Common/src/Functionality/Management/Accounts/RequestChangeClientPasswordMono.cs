/*
 * Request that POSTs an account id and a new password as JSON to
 * centerConsole/ChangeClientPasswordMono, joined onto the service base URI. RequestBasicAuth turns
 * the hooks below into the URI, method and body, adding User and PwdHash to the body. The caller
 * reads the reply as ResponseChangeClientPasswordMono.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class RequestChangeClientPasswordMono : RequestBasicAuth
    {
        #region Public members
        public const string RelativeUri = @"centerConsole/ChangeClientPasswordMono";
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
            // HttpContents passes this type to JsonSerializer as the contract for the request
            // body.
            return typeof(RequestChangeClientPasswordMono);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionChangeClientPasswordMono;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseChangeClientPasswordMono);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Orders start at 2 here; the base RequestBasicAuth members hold orders 0 to 2.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 2)]
        public int AccountId
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 3)]
        public Security.Password NewPassword
        {
            get;
            set;
        }
        #endregion
    }
}
