/*
 * Credential-free request, built on RequestBasicNoAuth, that POSTs a new client's fields as JSON
 * to accounts/createClientSyvafen. No User or PwdHash travel with it. The password arrives only as
 * a hash string plus a Guid salt; the type has no plain-password field.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class RequestCreateClientSyvafen : RequestBasicNoAuth
    {
        #region Public members
        public const string RelativeUri = @"accounts/createClientSyvafen";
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
            return typeof(RequestCreateClientSyvafen);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateClientSyvafen;
        }

        /// <summary>
        /// Callers read the reply as ResponseCreateClientSyvafen, whose Value is a boolean.
        /// </summary>
        protected override Type getResponseType()
        {
            return typeof(ResponseCreateClientSyvafen);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Orders start at 0 because RequestBasicNoAuth adds no data members of its own.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public string CompanyName
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 1)]
        public string PasswordHash
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 2)]
        public Guid Salt
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 3)]
        public DateTime LicenceExpiration
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 4)]
        public int ProductId
        {
            get;
            set;
        }
        #endregion
    }
}
