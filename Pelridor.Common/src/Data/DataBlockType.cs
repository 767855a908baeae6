namespace Pelridor.Common.Data
{
    /// <summary>
    /// Well-defined data block types.
    /// </summary>
    public enum DataBlockType
    {
        /// <summary>
        /// This data block is the regular Pelridor backup data block type.
        /// </summary>
        PelridorRegular,
        /// <summary>
        /// This data block is the Pelridor partial data block. Please also refer to the Pelridor "Partial Backup" data block type.
        /// </summary>
        PelridorPartial,
        /// <summary>
        /// This data block is the Rdiff partial data block for full files.
        /// </summary>
        RdiffPartialFull,
        /// <summary>
        /// This data block is the Pelridor partial data block for delta differential files ("Delta Differential Backup" type on the platform).
        /// </summary>
        RdiffPartialDifferential,
        /// <summary>
        /// This data block is the partial data block for delta incremental files ("Delta Incremental Backup" type on the platform).
        /// </summary>
        RdiffPartialIncremental,
        Regular = PelridorRegular,
        Partial = PelridorPartial,
        Full = RdiffPartialFull,
        Differential = RdiffPartialDifferential,
        Incremental = RdiffPartialIncremental,
    }
}
