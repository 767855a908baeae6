/*
 * Wraps a PartialComparerMemory as a releasable resource owned by a user processor. Release only
 * drops the reference, after which Value returns null.
 */
using Pelridor.Client.FileSystem;

namespace Pelridor.Client.RepositoryAPI.Processor
{
    internal class PartialComparerMemoryResource : ResourceBase
    {
        private PartialComparerMemory value;

        #region Constructors

        public PartialComparerMemoryResource()
        {
            this.value = new PartialComparerMemory();
        }

        #endregion // Constructors

        protected override void release()
        {
            this.value = null;
        }

        public PartialComparerMemory Value { get { return value; } }
    }
}
