/*
 * Fetches the shell's system icon list handle once into shared static state and gives it to tree
 * and list view windows by window message. InitImageList must therefore run before either setter,
 * or they send a zero handle.
 */
using System;

namespace Pelridor.Client.ClientApplication.FileBrowser
{
    class SystemImageList
    {
        #region Private Fields

        /// <summary>
        /// Shared by all callers; stays zero until InitImageList succeeds.
        /// </summary>
        private static IntPtr m_pImgHandle = IntPtr.Zero;

        #endregion Private Fields

        #region Private Constants

        private const uint TVSIL_NORMAL = 0x0;
        private const uint TVM_SETIMAGELIST = 0x1100 + 9;
        private const uint LVM_SETIMAGELIST = 0x1000 + 3;

        #endregion Private Constants

        public static void InitImageList()
        {
            ShellAPI.SHFILEINFO shfi = new ShellAPI.SHFILEINFO();
            // With USEFILEATTRIBUTES the shell answers from the extension alone, so the .txt file
            // need not exist; SYSICONINDEX makes the call return the list handle.
            ShellAPI.SHGFI uFlags = ShellAPI.SHGFI.SHGFI_SYSICONINDEX | ShellAPI.SHGFI.SHGFI_USEFILEATTRIBUTES;

            m_pImgHandle = ShellAPI.SHGetFileInfo(".txt", 0x80, out shfi, (uint)System.Runtime.InteropServices.Marshal.SizeOf(shfi), uFlags);
            if (m_pImgHandle.Equals(IntPtr.Zero)) {
                throw new Exception("Unable to retrieve system image list handle.");
            }
        }

        public static void SetTVImageList(IntPtr tvwHandle)
        {
            // The message returns the previous image list handle, not a status code.
            ShellAPI.SendMessage(tvwHandle, TVM_SETIMAGELIST, TVSIL_NORMAL, m_pImgHandle);
        }

        public static void SetLVImageList(IntPtr tvwHandle)
        {
            // The list view gets the list in its small image slot.
            // The message returns the previous image list handle, not a status code.
            ShellAPI.SendMessage(tvwHandle, LVM_SETIMAGELIST, 1u, m_pImgHandle);
        }
    }
}
