/*
 * Holds a pair of version ids that bound a range, copied from a VersionsRangeEntry or taken from
 * one shared default spanning 0 to int.MaxValue.
 */
using Pelridor.Common.Functionality.Repository.General;

namespace Pelridor.Client.Net.Repository
{
    public class VersionsRange
    {
        #region Constructors

        internal VersionsRange() { }

        internal VersionsRange(VersionsRangeEntry entry)
        {
            this.FirstVersionId = entry.FirstVersionId;
            this.LastVersionId = entry.LastVersionId;
        }

        #endregion //Constructors

        #region Properties

        internal int FirstVersionId { get; private set; }
        internal int LastVersionId { get; private set; }

        #endregion //Properties

        private static readonly VersionsRange defaultValue;
        /// <summary>
        /// Builds the single default once; every DefaultValue read returns that same instance, and
        /// the private setters keep outside code from altering it.
        /// </summary>
        static VersionsRange()
        {
            defaultValue = new VersionsRange()
            {
                FirstVersionId = 0,
                LastVersionId = int.MaxValue
            };
        }

        public static VersionsRange DefaultValue
        {
            get
            {
                return defaultValue;
            }
        }

        #region Methods
        #endregion //Methods
    }
}
