using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestChangeLanguageOfEmailReports : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/changeLanguageOfEmailReports";

        [DataMember(IsRequired = true, Order = 1)]
        public string Language { get; set; }

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }
        protected override OperationType getOperationType()
        {
            return OperationType.Update;
        }
        protected override Type getRequestType()
        {
            return typeof(RequestChangeLanguageOfEmailReports);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionChangeLanguageOfEmailReports;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseChangeLanguageOfEmailReports);
        }
    }
}
