using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestChangeAccountCapacity : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/changeAccountCapacity";

        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public long Capacity { get; set; }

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
            return typeof(RequestChangeAccountCapacity);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionChangeAccountCapacity;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseChangeAccountCapacity);
        }
    }
}
