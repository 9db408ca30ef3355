namespace ScanToolsPlusLink
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Objects handed in by the caller or by the server. No member of them is called here, so they
    /// declare none.
    /// </summary>
    public interface HardwareConfig
    {
    }

    public interface SessionInfo
    {
    }

    public interface SheetOutput
    {
    }

    public interface DocOutput
    {
    }

    public interface GeneralError
    {
    }

    /// <summary>
    /// Enums whose values are the server's. No member of them is named here, so they declare none;
    /// the values cross COM as integers.
    /// </summary>
    public enum L_PORT_ENUM
    {
    }

    public enum L_WHENTOSTOP_ENUM
    {
    }

    public enum L_STATE_ENUM
    {
    }

    public enum L_STACKDIRECTIVE_ENUM
    {
    }

    public enum L_SCANERROR_RESOLUTION_ENUM
    {
    }

    public enum L_EVENTTYPES_ENUM
    {
    }

    public enum L_LIGHT_SOURCE_ENUM
    {
    }

    public enum L_SCANNERMODEL_ENUM
    {
    }

    public enum OMRLevel
    {
    }

    /// <summary>
    /// One point of the timing-mark and bubble-offset arrays, passed as a VT_RECORD.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Location
    {
        public int x;
        public int y;
    }
}
