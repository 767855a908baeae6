using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality
{
    /// <summary>
    /// Several requests sent in one call; the server answers each with its response, in order.
    /// </summary>
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class RequestExecute : Request
    {
        public const string RelativeUri = "execute";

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
            return typeof(RequestExecute);
        }

        protected override FunctionType getFunctionType()
        {
            return FunctionType.FunctionExecute;
        }

        protected override Type getResponseType()
        {
            return typeof(ResponseExecute);
        }

        [DataMember(IsRequired = true, Order = 0)]
        public Request[] Requests { get; set; }

        /// <summary>
        /// The concrete request and response classes of this assembly, which the batch may carry.
        /// </summary>
        internal static IEnumerable<Type> GetKnownTypes()
        {
            List<Type> result = new List<Type>();
            foreach (Type type in typeof(Request).Assembly.GetTypes())
            {
                if (!type.IsAbstract && type != typeof(RequestExecute) && type != typeof(ResponseExecute) &&
                    (typeof(Request).IsAssignableFrom(type) || typeof(Response).IsAssignableFrom(type)))
                {
                    result.Add(type);
                }
            }
            return result;
        }
    }

    [DataContract]
    [KnownType("GetKnownTypes")]
    public class ResponseExecute : Response
    {
        [DataMember(Order = 0)]
        public Response[] Responses { get; set; }

        internal static IEnumerable<Type> GetKnownTypes()
        {
            return RequestExecute.GetKnownTypes();
        }
    }
}
