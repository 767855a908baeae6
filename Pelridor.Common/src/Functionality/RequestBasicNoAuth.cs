/*
 * Credential-free counterpart of RequestBasicAuth: the same hooks and the same JSON POST to the
 * base URI joined with getRelativeUri. It has no data members of its own, so derived requests
 * number their members from order 0 and the body carries no User or PwdHash.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;
using System;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality
{
    [DataContractAttribute()]
    public abstract class RequestBasicNoAuth : RequestBase
    {
        #region Protected helper members
        protected abstract string getRelativeUri();

        protected abstract Type getRequestType();

        protected abstract FunctionType getFunctionType();
        #endregion

        #region Public properties
        public FunctionType FunctionType
        {
            get { return getFunctionType(); }
        }
        #endregion

        #region Technical properties
        internal override System.Uri GetUri(System.Uri baseUri)
        {
            return UriUtil.GetUri(baseUri, getRelativeUri());
        }

        internal override HttpMethod HttpMethod
        {
            get { return HttpMethod.POST; }
        }

        internal override HttpContentType HttpContentType
        {
            get { return HttpContentType.JSON; }
        }

        internal override byte[] HttpContents
        {
            // Serialized again on every read, as in RequestBasicAuth, under the concrete type from
            // getRequestType.
            get { return JsonSerializer.Serialize(this, getRequestType()); }
        }
        #endregion
    }
}
