using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestCreateTemplate : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/createTemplate";

        [DataMember(IsRequired = true, Order = 1)]
        public string Settings { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string Name { get; set; }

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
            return typeof(RequestCreateTemplate);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionCreateTemplate;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseCreateTemplate);
        }
    }
}
