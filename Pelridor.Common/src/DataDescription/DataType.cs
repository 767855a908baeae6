namespace Pelridor.Common.DataDescription
{
    /// <summary>
    /// The data type.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// The regular Pelridor data type.
        /// </summary>
        RegularData,
        /// <summary>
        /// The Pelridor partial data type.
        /// </summary>
        PartialData,
        /// <summary>
        /// The Rdiff partial data signature type.
        /// </summary>
        PartialRdiffSignature,
        /// <summary>
        /// The Rdiff partial data type.
        /// </summary>
        PartialRdiffData,
        /// <summary>
        /// The Rdiff partial data delta type.
        /// </summary>
        PartialRdiffDelta,
        Description,
        Regular = RegularData,
        Full = RegularData,
        Complete = RegularData,
        Partial = PartialData,
        DataPartial = PartialData,
        Signature = PartialRdiffSignature,
        Coby = PartialRdiffData,
        DataDelta = PartialRdiffDelta,
        CobyDelta = PartialRdiffDelta,
    }
}
