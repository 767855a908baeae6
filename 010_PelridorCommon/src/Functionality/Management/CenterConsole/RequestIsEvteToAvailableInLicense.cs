using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestIsEvteToAvailableInLicense : RequestBasicAuth
    {
        public const string RelativeUri = @"centerConsole/isEvteToAvailableInLicense";

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }

        protected override OperationType getOperationType()
        {
            return OperationType.Get;
        }

        protected override Type getRequestType()
        {
            return typeof(RequestIsEvteToAvailableInLicense);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionIsEvteToAvailableInLicense;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseIsEvteToAvailableInLicense);
        }
    }
}
