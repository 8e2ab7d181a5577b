using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ShellInteraction
{
    /// <summary>
    /// This calls into shell32, so it works only on Windows.
    /// </summary>
    public static class FileFolderShellInteraction
    {
        //
        // Constants
        //
        private const uint FO_DELETE = 0x0003;
        private const ushort FOF_SILENT = 0x0004;
        private const ushort FOF_NOCONFIRMATION = 0x0010;
        private const ushort FOF_ALLOWUNDO = 0x0040;
        private const ushort FOF_NOERRORUI = 0x0400;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHFILEOPSTRUCT
        {
            public IntPtr hwnd;
            public uint wFunc;
            public string pFrom;
            public string pTo;
            public ushort fFlags;
            /// <summary>
            /// A bool marshals as a 4-byte Win32 BOOL, which matches the native field.
            /// </summary>
            public bool fAnyOperationsAborted;
            public IntPtr hNameMappings;
            public string lpszProgressTitle;
        }

        // The same struct as a 32-bit process passes it: there shellapi.h packs it to 1 byte
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
        private struct SHFILEOPSTRUCT32
        {
            public IntPtr hwnd;
            public uint wFunc;
            public string pFrom;
            public string pTo;
            public ushort fFlags;
            public bool fAnyOperationsAborted;
            public IntPtr hNameMappings;
            public string lpszProgressTitle;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHFileOperation(ref SHFILEOPSTRUCT lpFileOp);

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHFileOperation(ref SHFILEOPSTRUCT32 lpFileOp);

        /// <summary>
        /// Moves a file to the Recycle Bin through the Windows shell
        /// </summary>
        /// <param name="file">The file to recycle</param>
        /// <param name="ownerHandle">Window that owns any dialog the shell shows</param>
        /// <param name="silent">true to show no confirmation, progress or error dialog</param>
        /// <returns>true when the shell reports success and nothing was aborted</returns>
        public static bool recycle(FileInfo file, IntPtr ownerHandle, bool silent)
        {
            SHFILEOPSTRUCT fileOp = new SHFILEOPSTRUCT();
            fileOp.hwnd = ownerHandle;
            fileOp.wFunc = FO_DELETE;
            fileOp.pFrom = file.FullName + '\0' + '\0';   // The list of files ends with a double null
            // Without FOF_ALLOWUNDO, FO_DELETE removes the file permanently instead of recycling
            // it.
            fileOp.fFlags = FOF_ALLOWUNDO;

            if (silent)
            {
                fileOp.fFlags |= FOF_NOCONFIRMATION | FOF_SILENT | FOF_NOERRORUI;
            }

            int result;
            // A 32-bit process needs the 1-byte packed layout. The default layout there would
            // shift every field after fFlags.
            if (IntPtr.Size == 4)
            {
                SHFILEOPSTRUCT32 fileOp32 = new SHFILEOPSTRUCT32();
                fileOp32.hwnd = fileOp.hwnd;
                fileOp32.wFunc = fileOp.wFunc;
                fileOp32.pFrom = fileOp.pFrom;
                fileOp32.fFlags = fileOp.fFlags;
                result = SHFileOperation(ref fileOp32);
                // The flag is copied back so the single return check below covers both layouts.
                fileOp.fAnyOperationsAborted = fileOp32.fAnyOperationsAborted;
            }
            else
            {
                result = SHFileOperation(ref fileOp);
            }

            // A zero result alone is not enough, because the shell sets the aborted flag when an
            // operation is cancelled.
            return (result == 0) && !fileOp.fAnyOperationsAborted;
        }
    }
}
