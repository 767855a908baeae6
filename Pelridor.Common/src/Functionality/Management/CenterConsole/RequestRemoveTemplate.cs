using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestRemoveTemplate : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/removeTemplate";

        [DataMember(IsRequired = true, Order = 1)]
        public int TemplateId { get; set; }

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
            return typeof(RequestRemoveTemplate);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionRemoveTemplate;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseRemoveTemplate);
        }
    }
}
