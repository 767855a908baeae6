namespace Pelridor.Client.RepositoryRestAPI.Service
{
    /// <summary>
    /// REST API implementation for an EK comparison result description.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class HttpEKComparisonResultDescription
    {
        #region attributes

        /// <summary>
        /// The EK comparison result.
        /// </summary>
        private RepositoryAPI.EKComparisonResult ekComparisonResult;

        /// <summary>
        /// The description.
        /// </summary>
        private string description;

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the EK comparison result.
        /// </summary>
        /// <value>The EK comparison result.</value>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public RepositoryAPI.EKComparisonResult EKComparisonResult
        {
            get { return ekComparisonResult; }
            set { ekComparisonResult = value; }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Prevents a default instance of the
        /// <see cref="HttpEKComparisonResultDescription"/> class from being created.
        /// </summary>
        private HttpEKComparisonResultDescription()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="HttpEKComparisonResultDescription"/> class.
        /// </summary>
        /// <param name="description">The description.</param>
        internal HttpEKComparisonResultDescription(RepositoryAPI.Service.EKComparisonResultDescription description)
        {
            this.ekComparisonResult = description.EKComparisonResult;
            this.description = description.Description;
        }

        #endregion
    }
}
