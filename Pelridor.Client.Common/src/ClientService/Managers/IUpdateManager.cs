/*
 * Update manager control: Start, TryPause, Resume and Stop, plus update availability and the
 * manifest and setup file paths.
 */
namespace Pelridor.Client.ClientService.Managers
{
    interface IUpdateManager
    {
        void Start();
        bool TryPause();
        void Resume();
        void Stop();

        bool IsUpdateAvailable { get; }
        string ManifestFilePath { get; }
        string SetupFilePath { get; }
    }
}
