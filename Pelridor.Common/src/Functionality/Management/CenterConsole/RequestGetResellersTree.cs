using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetResellersTree : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getResellersTree";

        [DataMember(IsRequired = true, Order = 1)]
        public int ResellerId { get; set; }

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
            return typeof(RequestGetResellersTree);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetResellersTree;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetResellersTree);
        }
    }
}
