/*
 * Pairs a data size with its DataStatus; only code inside the assembly can create one, and the
 * values cannot be changed after construction.
 */
using Pelridor.Common.DataDescription;

namespace Pelridor.Client.Net.Storage
{
    public class DataInfo
    {
        #region Constructors

        private DataInfo() { }

        internal DataInfo(long dataSize, DataStatus dataStatus)
        {
            this.DataSize = dataSize;
            this.DataStatus = dataStatus;
        }

        #endregion //Constructors

        #region Properties

        public long DataSize { get; private set; }

        public DataStatus DataStatus { get; private set; }

        #endregion //Properties
    }
}
