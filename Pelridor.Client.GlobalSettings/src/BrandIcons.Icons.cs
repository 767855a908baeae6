#region

using System.Drawing;
using System.Resources;

#endregion

namespace Pelridor.Client.GlobalSettings
{
    /// <summary>
    ///     Spravuje a umožňuje používat různé ikony klienta.
    /// </summary>
    public static partial class BrandIcons
    {
        /// <summary>
        ///     Gets the main.
        /// </summary>
        /// <value>
        ///     The main.
        /// </value>
        public static Icon Main { get; private set; }

        /// <summary>
        ///     Gets the system tray.
        /// </summary>
        /// <value>
        ///     The system tray.
        /// </value>
        public static Icon SystemTray { get; private set; }

        /// <summary>
        ///     Gets the disconnected.
        /// </summary>
        /// <value>
        ///     The disconnected.
        /// </value>
        public static Icon Disconnected { get; private set; }

        /// <summary>
        ///     Gets the error.
        /// </summary>
        /// <value>
        ///     The error.
        /// </value>
        public static Icon Error { get; private set; }

        /// <summary>
        ///     Gets the warning.
        /// </summary>
        /// <value>
        ///     The warning.
        /// </value>
        public static Icon Warning { get; private set; }

        /// <summary>
        ///     Gets the synchronization icon.
        /// </summary>
        /// <value>
        ///     The synchronization.
        /// </value>
        public static Icon Synchronization { get; private set; }
        public static Icon Restoring { get; private set; }
        public static Icon BriefcaseFolder { get; private set; }
    }
}
