/*
 * Wraps one signed 64-bit value in a struct for COM marshaling.
 */
using System.Runtime.InteropServices;

namespace ScanToolsPlusLink
{
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _LARGE_INTEGER
    {
        public long QuadPart;
    }
}
