using Pelridor.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Security;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestHowManyAccountsLeftInProduct : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/howManyAccountsLeftInProduct";

        [DataMember(IsRequired = true, Order = 1)]
        public int ProductId { get; set; }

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
            return typeof(RequestHowManyAccountsLeftInProduct);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionHowManyAccountsLeftInProduct;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseHowManyAccountsLeftInProduct);
        }
    }
}
