using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Calls into librsync (on Mono mapped to librsync.so.2 by Pelridor.Common.Win32.dll.config).
    /// </summary>
    internal static class RdiffLibrary
    {
        #region Native Operations
        private const string LibraryName = "librsync.dll";
        private static readonly UIntPtr defaultBlockLength = new UIntPtr(2048);

        [DllImport(LibraryName, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr rs_file_open([MarshalAs(UnmanagedType.LPStr)] string filename, [MarshalAs(UnmanagedType.LPStr)] string mode, int force);
        [DllImport(LibraryName, CallingConvention = CallingConvention.Cdecl)]
        private static extern int rs_file_close(IntPtr file);
        [DllImport(LibraryName, CallingConvention = CallingConvention.Cdecl)]
        private static extern RS_Result rs_sig_file(IntPtr oldFile, IntPtr sigFile, UIntPtr blockLength, UIntPtr strongLength, int sigMagic, IntPtr stats);
        [DllImport(LibraryName, CallingConvention = CallingConvention.Cdecl)]
        private static extern RS_Result rs_loadsig_file(IntPtr sigFile, out IntPtr sumset, IntPtr stats);
        [DllImport(LibraryName, CallingConvention = CallingConvention.Cdecl)]
        private static extern RS_Result rs_build_hash_table(IntPtr sumset);
        [DllImport(LibraryName, CallingConvention = CallingConvention.Cdecl)]
        private static extern RS_Result rs_delta_file(IntPtr sumset, IntPtr newFile, IntPtr deltaFile, IntPtr stats);
        [DllImport(LibraryName, CallingConvention = CallingConvention.Cdecl)]
        private static extern RS_Result rs_patch_file(IntPtr basisFile, IntPtr deltaFile, IntPtr newFile, IntPtr stats);
        [DllImport(LibraryName, CallingConvention = CallingConvention.Cdecl)]
        private static extern void rs_free_sumset(IntPtr sumset);
        #endregion

        #region Operations
        // rs_file_open ends the process when the file cannot be opened, so the paths are checked first.
        public static RS_Result OpenFileRead(string path, out IntPtr handle)
        {
            handle = File.Exists(path) ? rs_file_open(path, "rb", 0) : IntPtr.Zero;
            return handle == IntPtr.Zero ? RS_Result.RS_IO_ERROR : RS_Result.RS_DONE;
        }
        public static RS_Result OpenFileWrite(string path, out IntPtr handle)
        {
            handle = Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(path))) ? rs_file_open(path, "wb", 1) : IntPtr.Zero;
            return handle == IntPtr.Zero ? RS_Result.RS_IO_ERROR : RS_Result.RS_DONE;
        }
        public static void CloseFile(IntPtr handle)
        {
            rs_file_close(handle);
        }
        public static RS_Result CreateSignature(IntPtr sourceHandle, IntPtr signatureHandle)
        {
            return rs_sig_file(sourceHandle, signatureHandle, defaultBlockLength, UIntPtr.Zero, 0, IntPtr.Zero);
        }
        public static RS_Result CreateDelta(IntPtr signatureHandle, IntPtr sourceHandle, IntPtr deltaHandle)
        {
            IntPtr sumset;
            RS_Result result = rs_loadsig_file(signatureHandle, out sumset, IntPtr.Zero);

            if (result == RS_Result.RS_DONE)
            {
                try
                {
                    result = rs_build_hash_table(sumset);
                    if (result == RS_Result.RS_DONE)
                    {
                        result = rs_delta_file(sumset, sourceHandle, deltaHandle, IntPtr.Zero);
                    }
                }
                finally
                {
                    rs_free_sumset(sumset);
                }
            }
            return result;
        }
        public static RS_Result CreatePatch(IntPtr sourceHandle, IntPtr deltaHandle, IntPtr patchHandle)
        {
            return rs_patch_file(sourceHandle, deltaHandle, patchHandle, IntPtr.Zero);
        }
        #endregion
    }
}
