namespace Pelridor.Client.ClientApplication.Forms
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Pelridor.Client.ClientApplication.Remote;
    using Pelridor.Client.Common.Entities;
    using Pelridor.Client.GlobalSettings;
    using Pelridor.Common.Runtime;

    /// <summary>
    /// Helpers shared by the forms: brand colours on buttons, sizes as text, drawing suspension,
    /// account information, the briefcase link in the user's Links folder and the last sign-in error.
    /// </summary>
    public static class Utils
    {
        private const int WM_SETREDRAW = 0x000B;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// An error to show on the sign-in window instead of signing in.
        /// </summary>
        public static string LastError { get; set; }

        public static void BrendButton(Button button)
        {
            button.FlatStyle = FlatStyle.Flat;
            button.BackColor = BrandImages.FlatButton;
            button.ForeColor = System.Drawing.Color.White;
            button.FlatAppearance.BorderColor = BrandImages.BorderFlatButton;
            button.FlatAppearance.MouseOverBackColor = BrandImages.BorderFlatButton;
            button.UseVisualStyleBackColor = false;
        }

        public static string SizeToHumanReadable(long size)
        {
            return toHumanReadable(size, new[] { "B", "KB", "MB", "GB", "TB" });
        }

        /// <summary>
        /// A byte count (a transfer speed in bytes) as bits.
        /// </summary>
        public static string SizeToHumanReadableBit(long size)
        {
            return toHumanReadable(size * 8, new[] { "b", "Kb", "Mb", "Gb", "Tb" });
        }

        private static string toHumanReadable(double size, string[] units)
        {
            int unit = 0;
            while (Math.Abs(size) >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return string.Format("{0:0.##} {1}", size, units[unit]);
        }

        public static void SuspendDrawing(Control control)
        {
            if (RuntimeInfo.IsWindows)
            {
                SendMessage(control.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
            }
            else
            {
                control.SuspendLayout();
            }
        }

        public static void ResumeDrawing(Control control)
        {
            if (RuntimeInfo.IsWindows)
            {
                SendMessage(control.Handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            }
            else
            {
                control.ResumeLayout();
            }
            control.Refresh();
        }

        public static AccountInfo GetAccountInfo()
        {
            return RemoteServices.Instance.Account.GetAccountInfo();
        }

        /// <summary>
        /// Puts an internet shortcut named name to the folder target, with the given icon, in the
        /// user's Links folder (the Explorer favourites).
        /// </summary>
        public static void urlShortcutToLinks(string name, string target, string iconPath)
        {
            Directory.CreateDirectory(linksFolder());
            using (StreamWriter writer = new StreamWriter(linkPath(name)))
            {
                writer.WriteLine("[InternetShortcut]");
                writer.WriteLine("URL=" + new Uri(target).AbsoluteUri);
                writer.WriteLine("IconIndex=0");
                writer.WriteLine("IconFile=" + iconPath);
            }
        }

        public static void urlShortcutDeleteFromLinks(string name)
        {
            if (File.Exists(linkPath(name)))
            {
                File.Delete(linkPath(name));
            }
        }

        private static string linksFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Links");
        }

        private static string linkPath(string name)
        {
            return Path.Combine(linksFolder(), name + ".url");
        }
    }
}
