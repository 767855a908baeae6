/*
 * Modules whose running instances are tracked by ModuleManifest mutex names.
 */
namespace Pelridor.Client.Common.DynamicLoading
{
    enum ModuleType
    {
        ClientService,
        ClientApplication,
        BTService
    }
}
