/*
 * Turns an HTTP reply into the typed response object that a request expects. ResponseBase.Create
 * picks one of three construction paths by checking which base class the request's ResponseType
 * derives from. For the Response and ResponseHeaders paths it also compares the request and
 * response identifiers. ResponseBasicAuth reads the JSON body directly and exposes its
 * SystemResult.
 */
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Pelridor.Common.Diagnostics;

using Pelridor.Properties;

namespace Pelridor.Common.Functionality
{
    #region ResponseBase
    [DataContractAttribute()]
    public abstract class ResponseBase : IResponseBase
    {
        #region Protected helper members
        /// <summary>
        /// Each subclass decides where its status comes from; GetSystemResult is the public entry
        /// point that forwards here.
        /// </summary>
        protected abstract SystemResult getResult();
        #endregion

        public static ResponseBase Create(HttpResponse httpResponse, RequestBase requestBase)
        {
            var response = default(ResponseBase);
            var requestGuid = Guid.Empty;
            var responseGuid = Guid.Empty;
            // The first base class that ResponseType is assignable to decides the path, and the
            // casts in that branch assume the request belongs to the matching family.
            if (typeof(Pelridor.Common.Functionality.Response).IsAssignableFrom(requestBase.ResponseType))
            {
                response = Pelridor.Common.Functionality.Response.Create(httpResponse, requestBase);

                requestGuid = (requestBase as Request).RequestUID;
                responseGuid = (response as Response).ResponseUID;
            }
            else if (typeof(Pelridor.Common.Functionality.ResponseHeaders).IsAssignableFrom(requestBase.ResponseType))
            {
                response = Pelridor.Common.Functionality.ResponseHeaders.Create(httpResponse, requestBase);

                requestGuid = (requestBase as Pelridor.Common.Functionality.RequestHeaders).RequestUID;
                responseGuid = (response as Pelridor.Common.Functionality.ResponseHeaders).ResponseUID;
            }
            else if (typeof(ResponseBasicAuth).IsAssignableFrom(requestBase.ResponseType))
            {
                // Basic-auth replies set no identifiers, so responseGuid stays Guid.Empty and the
                // check below is skipped.
                response = ResponseBasicAuth.Create(httpResponse, requestBase);
            }
            else
            {
                throw new PelridorException(Pelridor.Properties.GlobalResources.UnknownResponseType);
            }

            // The comparison runs only when the response identifier is nonempty, so a mismatch is
            // raised only when that identifier differs from the request's.
            if (responseGuid != Guid.Empty)
            {
                if (requestGuid != responseGuid)
                {
                    throw new PelridorException(Pelridor.Properties.GlobalResources.RequestResponseIdentifiersMismatchError);
                }
            }

            return response;
        }

        public SystemResult GetSystemResult()
        {
            return getResult();
        }
    }
    #endregion

    #region ResponseBasicAuth
    [DataContractAttribute()]
    public abstract class ResponseBasicAuth : ResponseBase
    {
        protected override SystemResult getResult()
        {
            return this.SystemResult;
        }

        [DataMemberAttribute(Order = 0)]
        public SystemResult SystemResult
        {
            get;
            set;
        }

        internal static ResponseBasicAuth Create(HttpResponse httpResponse, RequestBase requestBase)
        {
            // The whole body is read as the request's ResponseType; Create only routes here after
            // confirming that type derives from ResponseBasicAuth, so the cast holds.
            return (ResponseBasicAuth)JsonSerializer.Deserialize(httpResponse.Contents, requestBase.ResponseType);
        }
    }
    #endregion
}
