/*
 * Contract for a file browser control: read or replace its PathItem selection, switch the backup
 * type by int, and add, remove or load network folder paths.
 */
using System.Windows.Forms;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication.Controls
{
    public interface IFileBrowser
    {
        PathItem[] GetPaths();

        void SetPaths(PathItem[] paths);

        void ChangeType(int backupType);

        void AddNetFolder(PathItem netFolder, TabPage tabPage);

        void RemoveNetworkPath(string path);

        void LoadNetworkPaths(BackupSet backupSet);
    }
}
