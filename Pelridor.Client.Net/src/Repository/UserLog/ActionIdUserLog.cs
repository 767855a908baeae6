/*
 * User-log action codes with explicit, consecutive values from 101 to 113, covering project,
 * login, file deletion, account reset and settings actions.
 */
using Pelridor.Common.Serialization;

namespace Pelridor.Client.Net.Repository.UserLog
{
    public enum ActionIdUserLog
    {
        CreateProject = 101,
        EditProject = 102,
        DelProject = 103,
        PauseProject = 104,
        ResumeProject = 105,
        StartProject = 106,
        EndProject = 107,
        Login = 108,
        ErrorLogin = 109,
        DeleteFile = 110,
        ResetAccount = 111,
        ExportSettings = 112,
        ImportSettings = 113
    }
}
