/*
 * Base classes for the service requests. Each concrete request supplies its relative path, its own
 * type, its response type, operation type and function type through protected hooks. These classes
 * turn the hooks into the URI, HTTP method, content type, headers and body that internal sending
 * code reads. Every exposed property calls its hook again on each read, so nothing is cached.
 * RequestBasicAuth sends a JSON POST and adds the User and PwdHash credentials to the serialized
 * body.
 */
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Net;
using Pelridor.Common.Serialization;
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Pelridor.Common.Functionality
{
    #region RequestBase
    [DataContractAttribute()]
    public abstract class RequestBase : IRequestBase
    {
        #region Public members
        #region Protected helper members
        protected abstract OperationType getOperationType();
        protected abstract Type getResponseType();
        #endregion

        #region Public properties
        public OperationType OperationType
        {
            get { return getOperationType(); }
        }

        public Type ResponseType
        {
            get { return getResponseType(); }
        }
        #endregion
        #endregion

        #region Internal members
        #region Protected helper members
        /// <summary>
        /// Default adds no headers; an override fills the collection it is given.
        /// </summary>
        protected virtual void putHeaders(NameValueCollection headers)
        { }
        /// <summary>
        /// Defaults to true for every request unless overridden; read through Expect100Continue.
        /// </summary>
        protected virtual bool getExpect100Continue()
        {
            return true;
        }

        internal abstract Uri GetUri(Uri baseUri);
        #endregion

        #region Internal properties
        /// <summary>
        /// Builds a new collection on each read, so changes made to a returned collection are not
        /// kept.
        /// </summary>
        internal NameValueCollection HttpHeaders
        {
            get
            {
                NameValueCollection headers = new NameValueCollection();

                putHeaders(headers);

                return headers;
            }
        }

        internal abstract HttpMethod HttpMethod
        {
            get;
        }

        internal abstract HttpContentType HttpContentType
        {
            get;
        }

        internal bool Expect100Continue
        {
            get { return getExpect100Continue(); }
        }
        internal abstract byte[] HttpContents
        {
            get;
        }
        #endregion
        #endregion
    }
    #endregion

    #region RequestBasicAuth
    [DataContractAttribute()]
    public abstract class RequestBasicAuth : RequestBase
    {
        #region Protected helper members
        protected abstract string getRelativeUri();

        protected abstract Type getRequestType();

        protected abstract FunctionType getFunctionType();
        #endregion

        #region Public properties
        /// <summary>
        /// Credentials travel in the JSON body as the first two members, not in headers; putHeaders
        /// is not overridden here.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public string User
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 1)]
        public string PwdHash
        {
            get;
            set;
        }

        /// <summary>
        /// Optional in the contract, unlike User and PwdHash.
        /// </summary>
        [DataMemberAttribute(IsRequired = false, Order = 2)]
        public bool IsAccountModeTurnedOn
        {
            get;
            set;
        }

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

        /// <summary>
        /// Serialized again on each read from the current property values, using the concrete type
        /// from getRequestType as the contract.
        /// </summary>
        internal override byte[] HttpContents
        {
            get { return JsonSerializer.Serialize(this, getRequestType()); }
        }
        #endregion
    }
    #endregion
}
