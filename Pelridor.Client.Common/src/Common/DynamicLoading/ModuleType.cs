/*
 * Three module kinds numbered from 0; their names go into ModuleManifest mutex names.
 */
namespace Pelridor.Client.Common.DynamicLoading
{
    public enum ModuleType
    {
        ClientService = 0,
        ClientApplication,
        BTService
    }
}
