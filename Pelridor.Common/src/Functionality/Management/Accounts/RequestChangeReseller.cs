/*
 * Request that POSTs an account id and a reseller id as JSON to centerConsole/changeReseller, with
 * the RequestBasicAuth credentials in the same body. The reply is read as ResponseChangeReseller,
 * which carries one boolean.
 */
using Pelridor.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContractAttribute()]
    public class RequestChangeReseller : RequestBasicAuth
    {
        #region Public members
        public const string RelativeUri = @"centerConsole/changeReseller";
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
            return typeof(RequestChangeReseller);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionChangeReseller;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseChangeReseller);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Orders start at 2 because User, PwdHash and IsAccountModeTurnedOn from the base class
        /// take orders 0 to 2.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 2)]
        public int AccountId
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 3)]
        public int ResellerId
        {
            get;
            set;
        }
        #endregion
    }
}
