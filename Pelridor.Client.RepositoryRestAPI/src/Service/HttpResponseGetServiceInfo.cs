using Pelridor.Common.Conversion;

namespace Pelridor.Client.RepositoryRestAPI.Service
{
    /// <summary>
    /// REST API implementation of a ResponseGetServiceInfo object.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpResponseGetServiceInfo : HttpResponseBase
    {
        #region attributes

        /// <summary>
        /// The results description.
        /// </summary>
        HttpResultsDescription resultsDescription;

        /// <summary>
        /// The encryption key types description.
        /// </summary>
        HttpEncryptionKeyTypesDescription encryptionKeyTypesDescription;

        /// <summary>
        /// The EK comparison results description.
        /// </summary>
        HttpEKComparisonResultsDescription ekComparisonResultsDescription;

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the results description.
        /// </summary>
        /// <value>The results description.</value>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public HttpResultsDescription ResultsDescription
        {
            get { return resultsDescription; }
            set { resultsDescription = value; }
        }

        /// <summary>
        /// Gets or sets the encryption key types description.
        /// </summary>
        /// <value>The encryption key type description.</value>
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public HttpEncryptionKeyTypesDescription EncryptionKeyTypesDescription
        {
            get { return encryptionKeyTypesDescription; }
            set { encryptionKeyTypesDescription = value; }
        }

        /// <summary>
        /// Gets or sets the EK comparison result descriptions.
        /// </summary>
        /// <value>The EK comparison result description.</value>
        [System.Runtime.Serialization.DataMember(Order = 2)]
        public HttpEKComparisonResultsDescription EKComparisonResultsDescription
        {
            get { return ekComparisonResultsDescription; }
            set { ekComparisonResultsDescription = value; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpResponseGetServiceInfo"/> class.
        /// </summary>
        public HttpResponseGetServiceInfo() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="HttpResponseGetServiceInfo"/> class from a
        /// ResponseGetServiceInfo response object.
        /// </summary>
        /// <param name="response">The response.</param>
        internal HttpResponseGetServiceInfo(RepositoryAPI.Service.ResponseGetServiceInfo response) : base(response)
        {
            this.resultsDescription = new HttpResultsDescription(response);
            this.encryptionKeyTypesDescription = new HttpEncryptionKeyTypesDescription(response);
            this.ekComparisonResultsDescription = new HttpEKComparisonResultsDescription(response);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Gets an HttpResponseGetServiceInfo object filled with sample data.
        /// </summary>
        /// <returns>the filled http response object.</returns>
        override internal object GetSampleResponse()
        {
            return new HttpResponseGetServiceInfo((RepositoryAPI.Service.ResponseGetServiceInfo)new RepositoryAPI.Service.ResponseGetServiceInfo().GetSampleResponse());
        }

        #endregion

    }
}
