/*
 * Mirrors the Windows STATSTG structure, with Pack = 8 so the fields line up with the native
 * layout.
 */
using System;
using System.Runtime.InteropServices;

namespace ScanToolsPlusLink
{
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagSTATSTG
    {
        /// <summary>
        /// Marshaled as a pointer to a null-terminated wide-character string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;

        public uint type;

        public _ULARGE_INTEGER cbSize;

        public _FILETIME mtime;

        public _FILETIME ctime;

        public _FILETIME atime;

        public uint grfMode;

        public uint grfLocksSupported;

        public Guid clsid;

        public uint grfStateBits;

        public uint reserved;
    }
}
