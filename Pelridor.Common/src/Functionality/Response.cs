/*
 * Base for replies. Create deserializes an HTTP response body into the type the request names as
 * its ResponseType. getResult hands the deserialized SystemResult to the base class.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality
{
    [DataContract]
    public abstract class Response : ResponseBase
    {
        #region Constructors

        protected Response()
        {
        }

        #endregion
        
        #region protected methods

        protected override Diagnostics.SystemResult getResult()
        {
            return SystemResult;
        }

        #endregion

        #region internal methods

        internal static Response Create(HttpResponse httpResponse, RequestBase requestBase)
        {
            // The cast throws InvalidCastException if the deserialized object does not derive from
            // Response, and a null result from the deserializer passes through as null.
            return (Response) (Serialization.JsonSerializer.Deserialize(httpResponse.Contents,
                requestBase.ResponseType));
        }

        #endregion

        [DataMember(Order = 0)]
        public Diagnostics.SystemResult SystemResult { get; set; }

        [DataMember(IsRequired = false, Order = 1)]
        public Guid ResponseUID { get; set; }
    }
}
