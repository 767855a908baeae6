/*
 * Offers and starts the update that the service's UpdateManager downloaded: the updater it put in
 * <profile>/Updater is started with the manifest and setup it put in <profile>/Setup.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NLog;

namespace Pelridor.Client.ClientApplication.Forms
{
    static class Updater
    {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

        // Where UpdateManager puts the updater, beside the Setup folder of the manifest.
        private static readonly string updaterDirectory = "Updater";
        private static readonly string updaterFileName = "PelridorNetSetupUpdater.exe";

        /// <summary>
        /// Yes installs now; No postpones the update for a day (Abort to the caller); Cancel asks
        /// again at the next check.
        /// </summary>
        public static DialogResult AskInstallUpdate(IWin32Window owner)
        {
            DialogResult result = MessageBox.Show(owner, Pelridor.Properties.AppResources.MSG_REQUIRES_UPDATE, Pelridor.Properties.AppResources.UPDATE_DIALOG_BOX_CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return result == DialogResult.No ? DialogResult.Abort : result;
        }

        /// <summary>
        /// True when the updater has been started; it then runs the setup on its own.
        /// </summary>
        public static bool RunUpdate(string manifestFilePath, string setupFilePath)
        {
            try
            {
                string profilePath = Path.GetDirectoryName(Path.GetDirectoryName(manifestFilePath));
                string updaterFilePath = Path.Combine(Path.Combine(profilePath, updaterDirectory), updaterFileName);
                nlogger.Info("RunUpdate: " + updaterFilePath);
                Process.Start(updaterFilePath, String.Format("\"{0}\" \"{1}\"", manifestFilePath, setupFilePath));
                return true;
            }
            catch (Exception exception)
            {
                nlogger.ErrorException(exception.Message, exception);
                return false;
            }
        }

        public static void ShowUpdateFailed(IWin32Window owner)
        {
            MessageBox.Show(owner, Pelridor.Properties.AppResources.UNABLE_TO_PERFORM_UPDATE_ERROR, Pelridor.Properties.AppResources.UPDATE_DIALOG_BOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
