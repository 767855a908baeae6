using System.Diagnostics;

namespace Pelridor.Common.Win32
{
    /// <summary>
    /// Settings of a Windows service, changed with sc.exe.
    /// </summary>
    public static class WinServiceSettings
    {
        /// <summary>
        /// What the service control manager does when the service fails; the names in each row are the same action.
        /// </summary>
        public enum ActionType
        {
            SC_ACTION_NONE = 0,
            NONE = SC_ACTION_NONE,
            NoAction = SC_ACTION_NONE,
            SC_ACTION_RESTART = 1,
            RESTART = SC_ACTION_RESTART,
            RestartService = SC_ACTION_RESTART,
            SC_ACTION_REBOOT = 2,
            SC_ACTION_RUN_COMMAND = 3
        }

        private static string getActionName(ActionType action)
        {
            switch (action)
            {
                case ActionType.SC_ACTION_RESTART:
                    return "restart";
                case ActionType.SC_ACTION_REBOOT:
                    return "reboot";
                case ActionType.SC_ACTION_RUN_COMMAND:
                    return "run";
                default:
                    return "\"\"";
            }
        }

        /// <summary>
        /// Sets the actions taken on the first, second and later failures of the service.
        /// </summary>
        /// <param name="delay">Milliseconds to wait before each action.</param>
        /// <param name="resetPeriod">Seconds without failure after which the failure count is reset.</param>
        public static void SetRecoveryActions(string serviceName, ActionType firstFailure, ActionType secondFailure,
                                              ActionType subsequentFailures, int delay, int resetPeriod)
        {
            using (Process process = new Process())
            {
                process.StartInfo.FileName = Constants.ServiceControlApplicationFileName;
                process.StartInfo.Arguments = string.Format(Constants.ServiceRecoveryActionsArgumentsFormat, serviceName, resetPeriod,
                    getActionName(firstFailure), getActionName(secondFailure), getActionName(subsequentFailures), delay);
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.Start();
                process.WaitForExit();

                if (process.ExitCode != 0)
                {
                    throw new PelridorCommonWin32Exception(Constants.ServiceRecoveryActionsErrorFormat, serviceName, process.ExitCode);
                }
            }
        }
    }
}
