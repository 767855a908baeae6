/*
 * Sends an API key, token and brand id to getLanguages and reads the reply as
 * ResponseGetLanguages. RequestGetProducts and RequestGetTimeZones use the same three members with
 * the same Order 1 to 3. On the wire the three contracts differ only in their root element name,
 * which defaults to the class name.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class RequestGetLanguages : RequestBasicAuth
    {
        public const string RelativeUri = "centerConsole/getLanguages";

        [DataMember(IsRequired = true, Order = 1)]
        public String ApiKey { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public String ApiToken { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int BrandId { get; set; }

        protected override string getRelativeUri()
        {
            return RelativeUri;
        }
        protected override OperationType getOperationType()
        {
            return OperationType.Create;
        }
        protected override Type getRequestType()
        {
            return typeof(RequestGetLanguages);
        }
        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionGetLanguages;
        }
        protected override Type getResponseType()
        {
            return typeof(ResponseGetLanguages);
        }
    }
}
