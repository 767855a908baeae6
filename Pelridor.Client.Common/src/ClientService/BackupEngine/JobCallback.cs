/*
 * Parameterless callback whose result is one of two values, Continue or Abort.
 */
namespace Pelridor.Client.ClientService.BackupEngine
{
    delegate JobCallbackResult JobCallback();

    enum JobCallbackResult
    {
        Continue,
        Abort
    }
}
