using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.Accounts
{
    [DataContract]
    public class RequestIsHyperVAvailableInLicense : RequestBasicNoAuth
    {
        public const string RelativeUri = @"accounts/isHyperVAvailableInLicense";
        protected override string getRelativeUri() { return RelativeUri; }
        protected override OperationType getOperationType() { return OperationType.Get; }
        protected override Type getRequestType() { return typeof(RequestIsHyperVAvailableInLicense); }
        protected override FunctionType getFunctionType() { return FunctionType.FunctionIsHyperVAvailableInLicense; }
        protected override Type getResponseType() { return typeof(ResponseIsHyperVAvailableInLicense); }
    }
}
