/*
 * Credential-free request that POSTs one company identifier as JSON to
 * accounts/isClientExistSyvafen. It expects ResponseIsClientExistSyvafen back, whose boolean Value
 * carries the answer.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class RequestIsClientExistSyvafen : RequestBasicNoAuth
    {
        #region Public members
        public const string RelativeUri = @"accounts/isClientExistSyvafen";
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
            return typeof(RequestIsClientExistSyvafen);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionIsClientExistSyvafen;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseIsClientExistSyvafen);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Order 0 is free because RequestBasicNoAuth contributes no data members.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public string CompanyIdentifier
        {
            get;
            set;
        }
        #endregion
    }
}
