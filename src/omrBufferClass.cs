/*
 * Declares the COM class behind omrBuffer. Its extern virtual members have no C# bodies, so each
 * call goes to the COM object through interop.
 */
using System.Runtime.InteropServices;

namespace ScanToolsPlusLink
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FAggregatable)]
    [Guid("C0AF98AB-740B-4661-B4EC-A294813EFD1F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class omrBufferClass : IOmrBuffer, omrBuffer
    {
        [DispId(5)]
        public virtual extern void Display([In] int bDispReadLevels, [In] int hwnd);

        /// <summary>
        /// Cell, Track and sos select one bubble, and SetBubble takes the same three coordinates
        /// plus the value to write.
        /// </summary>
        [DispId(1610743813)]
        public virtual extern BubbleValue GetBubble([In] int Cell, [In] int Track, [In] SideOfSheet sos);

        [DispId(1610743815)]
        public virtual extern void SetBubble([In] int Cell, [In] int Track, [In] SideOfSheet sos, [In] BubbleValue Value);
    }
}
