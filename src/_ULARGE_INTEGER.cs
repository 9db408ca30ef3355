/*
 * Wraps one unsigned 64-bit value, which tagSTATSTG uses for cbSize.
 */
using System.Runtime.InteropServices;

namespace ScanToolsPlusLink
{
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }
}
