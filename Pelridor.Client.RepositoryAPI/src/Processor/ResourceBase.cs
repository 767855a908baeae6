/*
 * Base for resources tracked by AllocatedResources, whose public Release calls the subclass's
 * release.
 */
using Pelridor.Client.FileSystem;

namespace Pelridor.Client.RepositoryAPI.Processor
{
    internal abstract class ResourceBase
    {
        #region Constructors

        protected ResourceBase() { }

        #endregion // Constructors

        protected abstract void release();

        public void Release()
        {
            release();
        }
    }
}
