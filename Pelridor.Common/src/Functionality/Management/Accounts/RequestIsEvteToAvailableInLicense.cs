using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContract]
    public class RequestIsEvteToAvailableInLicense : RequestBasicNoAuth
    {
        public const string RelativeUri = @"accounts/isEvteToAvailableInLicense";
        protected override string getRelativeUri() { return RelativeUri; }
        protected override OperationType getOperationType() { return OperationType.Get; }
        protected override Type getRequestType() { return typeof(RequestIsEvteToAvailableInLicense); }
        protected override FunctionType getFunctionType() { return FunctionType.FunctionIsEvteToAvailableInLicense; }
        protected override Type getResponseType() { return typeof(ResponseIsEvteToAvailableInLicense); }
    }
}
