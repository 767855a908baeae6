/*
 * Empty base for per-backend storage settings that only subclasses can construct.
 */
namespace Pelridor.Client.Net.Storage
{
    internal abstract class StorageConfiguration
    {
        #region Constructors

        protected StorageConfiguration() { }

        #endregion //Constructors

        #region Methods
        #endregion //Methods
    }
}
