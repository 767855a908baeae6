using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetAccountInfoByNameOrIDFunctionInDB : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getAccountInfoByNameOrIDFunctionInDB";

        [DataMember(IsRequired = true, Order = 1)]
        public int AccountId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string AccountName { get; set; }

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
            return typeof(RequestGetAccountInfoByNameOrIDFunctionInDB);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetAccountInfoByNameOrIDFunctionInDB;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetAccountInfoByNameOrIDFunctionInDB);
        }
    }
}
