/*
 * Authenticated request that POSTs a license key string as JSON to centerConsole/enterLicenseKey.
 * The base class places User and PwdHash in the same body, and the reply is read as
 * ResponseEnterLicenseKey.
 */
using System;
using Pelridor.Common.Diagnostics;
using System.Runtime.Serialization;
using Pelridor.Common.Functionality;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContractAttribute()]
    public class RequestEnterLicenseKey : RequestBasicAuth
    {
        #region Public members
        public const string RelativeUri = @"centerConsole/enterLicenseKey";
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
            return typeof(RequestEnterLicenseKey);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionEnterLicenseKey;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseEnterLicenseKey);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Sent as given; nothing in this class checks its format.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public string LicenseKey
        {
            get;
            set;
        }
        #endregion
    }
}
