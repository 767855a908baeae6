/*
 * Authenticated request that POSTs an account, product and reseller id, together with two
 * free-form strings, as JSON to accounts/disableOrEnableAccount. The base class adds User and
 * PwdHash to the body. The reply, ResponseDisableOrEnableAccount, carries one boolean.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class RequestDisableOrEnableAccount : RequestBasicAuth
    {
        #region Public members
        public const string RelativeUri = @"accounts/disableOrEnableAccount";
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
            return typeof(RequestDisableOrEnableAccount);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionDisableOrEnableAccount;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseDisableOrEnableAccount);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Orders continue from 2 after the base RequestBasicAuth members.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 2)]
        public int AccountId
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 3)]
        public int ProductId
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 4)]
        public int ResellerId
        {
            get;
            set;
        }

        /// <summary>
        /// Type and OperationValue are plain strings; nothing in this class restricts their values.
        /// The property named Type does not affect the System.Type return types of the hooks above.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 5)]
        public string Type
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 6)]
        public string OperationValue
        {
            get;
            set;
        }
        #endregion
    }
}
