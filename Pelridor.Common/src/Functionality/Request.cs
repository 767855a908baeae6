/*
 * Base for requests sent as HTTP POST with a JSON body. Subclasses supply a relative route, their
 * own type and a FunctionType value, and this class turns these into the target URI and the
 * serialized contents. GetUri joins the route to a base URI, and HttpContents serializes the
 * instance as the type from getRequestType, so subclass fields are included. Each instance gets a
 * fresh RequestUID, while SessionUID is left for the caller to set.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;

namespace Pelridor.Common.Functionality
{
    [DataContract]
    public abstract class Request : RequestBase
    {
        #region Constructors

        protected Request()
        {
            RequestUID = Guid.NewGuid();
        }

        #endregion
        
        #region Public properties

        public FunctionType FunctionType
        {
            get { return getFunctionType(); }
        }

        #endregion

        #region abstract methods

        protected abstract string getRelativeUri();

        protected abstract Type getRequestType();

        protected abstract FunctionType getFunctionType();

        #endregion

        #region internal methods

        internal override Uri GetUri(Uri baseUri)
        {
            return UriUtil.GetUri(baseUri, getRelativeUri());
        }
        #endregion

        [DataMember(IsRequired = false, Order = 0)]
        public Guid RequestUID { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public Guid SessionUID { get; set; }

     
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
            // Serializes again on every read, so later property changes show up in the next body.
            get { return JsonSerializer.Serialize(this, getRequestType()); }
        }

        public string GetRelativeUriAddress()
        {
            return getRelativeUri();
        }

        
    }
}
