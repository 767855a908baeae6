/*
 * Plain list of user processor and resource pairs that AllocatedResources uses as its registry. It
 * adds nothing to List.
 */
using Pelridor.Client.RepositoryAPI.Database;
using Pelridor.Client.RepositoryAPI.Functions;

using System.Collections.Generic;

namespace Pelridor.Client.RepositoryAPI.Processor
{
    internal class ResourcesList : List<KeyValuePair<IUserProcessor, ResourceBase>>
    {
        #region Constructors

        public ResourcesList()
            : base() { }

        #endregion // Constructors
    }
}
