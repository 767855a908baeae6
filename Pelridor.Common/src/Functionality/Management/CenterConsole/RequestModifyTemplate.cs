using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestModifyTemplate : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/modifyTemplate";

        [DataMember(IsRequired = true, Order = 1)]
        public ProjectTemplate NewTemplate { get; set; }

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
            return typeof(RequestModifyTemplate);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionModifyTemplate;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseModifyTemplate);
        }
    }
}
