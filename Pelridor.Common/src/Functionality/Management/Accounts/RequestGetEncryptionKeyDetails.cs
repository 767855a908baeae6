/*
 * Authenticated request that asks for an account's encryption settings by POSTing AccountId as
 * JSON to centerConsole/getEncryptionKeyDetails. The reply, ResponseGetEncryptionKeyDetails, wraps
 * an EncryptionKeyDetails holding the method and a key checksum.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class RequestGetEncryptionKeyDetails : RequestBasicAuth
    {
        #region Public members
        public const string RelativeUri = @"centerConsole/getEncryptionKeyDetails";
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
            return typeof(RequestGetEncryptionKeyDetails);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetEncryptionKeyDetails;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseGetEncryptionKeyDetails);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Order 2 follows the base class members at orders 0 to 2.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 2)]
        public int AccountId
        {
            get;
            set;
        }
        #endregion
    }
}
