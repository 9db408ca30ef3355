/*
 * Declares the dispatch-only COM interface whose 33 members are the event callbacks of
 * _IScanningManagerEvents, and one managed delegate per event with the same parameters. Because
 * the interface is IDispatch-based, the caller reaches each method by calling Invoke with its
 * DispId. The DispId attributes, not names or declaration order, therefore bind calls to methods.
 * Events 1 to 7 pass a specific interface object, an int, or nothing, while events 8 to 34 each
 * pass a single ScanEventArgs. The delegates are ComVisible(false), so COM does not see them and
 * they serve only managed code.
 */
using System.Runtime.InteropServices;

namespace ScanToolsPlusLink
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the existing COM interface
    /// with that IID, so changing the Guid breaks the match with the object that raises the events.
    /// InterfaceIsIDispatch means no vtable is laid out from member order, so reordering members is
    /// harmless, but a changed DispId sends calls to the wrong method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("2928CC15-2E88-49DD-976B-8173E5B042C8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IScanningManagerEvents
    {
        /// <summary>
        /// DispId 1 is the number the caller passes to Invoke. FHidden and FNonBrowsable only hide
        /// the member from type library browsers and have no effect on dispatch. docO arrives as a
        /// COM interface pointer wrapped in a runtime callable wrapper. [In] means nothing is
        /// copied back to the caller, but methods called on docO still run on the COM object.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void OnDocComplete([In][MarshalAs(UnmanagedType.Interface)] DocOutput docO);

        /// <summary>
        /// Same shape as OnDocComplete, at DispId 2, but only FHidden is set, so the member is
        /// hidden without being marked non-browsable. sheetO is a live COM interface pointer.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void OnSheetAtPrintHead([In][MarshalAs(UnmanagedType.Interface)] SheetOutput sheetO);

        /// <summary>
        /// The only event among DispIds 1 to 7 without PreserveSig, and the only one with no
        /// parameters. It is a separate dispatch id from SessionComplete (22), so a handler
        /// attached to one is not called for the other.
        /// </summary>
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void OnSessionComplete();

        /// <summary>
        /// Paired by name with ScanError (20), a different dispatch id that passes ScanEventArgs
        /// instead, so each needs its own handler.
        /// </summary>
        [PreserveSig]
        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void OnScanError([In][MarshalAs(UnmanagedType.Interface)] scanErrors scanErrors);

        /// <summary>
        /// Unlike the other On-prefixed events, this one has no similarly named ScanEventArgs
        /// counterpart among DispIds 8 to 34.
        /// </summary>
        [PreserveSig]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void OnGeneralError([In][MarshalAs(UnmanagedType.Interface)] GeneralError genError);

        /// <summary>
        /// diagData is an omrBuffer, the interface that omrBufferClass implements with Display,
        /// GetBubble and SetBubble. DiagDataAvailable (18) is a distinct dispatch id that passes
        /// ScanEventArgs instead.
        /// </summary>
        [PreserveSig]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void OnDiagDataAvailable([In][MarshalAs(UnmanagedType.Interface)] omrBuffer diagData);

        /// <summary>
        /// ButtonPressed is a plain int passed by value, so no MarshalAs is needed, and the values
        /// the caller sends are not defined here. ScannerButtonPressed (21) is the
        /// ScanEventArgs-based counterpart.
        /// </summary>
        [PreserveSig]
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void OnScannerButtonPressed([In] int ButtonPressed);

        /// <summary>
        /// From DispId 8 onward every event takes one ScanEventArgs interface pointer and none
        /// carries PreserveSig. All but DiagDataAvailable (18) stay visible in type library
        /// browsers.
        /// </summary>
        [DispId(8)]
        void SessionInit([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(9)]
        void SheetAcquired([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(10)]
        void FormIdentified([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(11)]
        void Resolved([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(12)]
        void PreScore([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(13)]
        void XPrint([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(14)]
        void Clip([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(15)]
        void DocStacked([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        /// <summary>
        /// Distinct from OnDocComplete (1), which passes DocOutput, so handling one does not cover
        /// the other.
        /// </summary>
        [DispId(16)]
        void DocComplete([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(17)]
        void DocRejected([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        /// <summary>
        /// The only member from DispId 8 up marked FHidden. The flag changes browsing only, so the
        /// event is still dispatched normally.
        /// </summary>
        [DispId(18)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void DiagDataAvailable([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(19)]
        void ServerMessageBox([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        /// <summary>
        /// Counterpart of OnScanError (4) under its own dispatch id, with the details carried in
        /// ScanEventArgs.
        /// </summary>
        [DispId(20)]
        void ScanError([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(21)]
        void ScannerButtonPressed([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(22)]
        void SessionComplete([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(23)]
        void DocInit([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(24)]
        void DocCancelled([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        /// <summary>
        /// DispIds jump from 24 to 26 and no member here uses 25, so the numbers are not positions.
        /// Each must equal the dispatch id the caller uses.
        /// </summary>
        [DispId(26)]
        void PreTerminate([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(27)]
        void SheetStacked([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(28)]
        void SheetCancelled([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(29)]
        void SheetInit([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(30)]
        void SheetComplete([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(31)]
        void ScannerSearch([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(32)]
        void ScannerFound([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        [DispId(33)]
        void Wait([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

        /// <summary>
        /// 34 is the highest DispId declared. Any new member needs the exact id the caller invokes,
        /// since calls are bound only by id.
        /// </summary>
        [DispId(34)]
        void ScannerSearchComplete([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);
    }

    /// <summary>Delegate declaration for the 'Clip' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_ClipEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'DiagDataAvailable' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_DiagDataAvailableEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'DocCancelled' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_DocCancelledEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'DocComplete' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_DocCompleteEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'DocInit' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_DocInitEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'DocRejected' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_DocRejectedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'DocStacked' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_DocStackedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'FormIdentified' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_FormIdentifiedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'OnDiagDataAvailable' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_OnDiagDataAvailableEventHandler([In][MarshalAs(UnmanagedType.Interface)] omrBuffer diagData);

    /// <summary>Delegate declaration for the 'OnDocComplete' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_OnDocCompleteEventHandler([In][MarshalAs(UnmanagedType.Interface)] DocOutput docO);

    /// <summary>Delegate declaration for the 'OnGeneralError' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_OnGeneralErrorEventHandler([In][MarshalAs(UnmanagedType.Interface)] GeneralError genError);

    /// <summary>Delegate declaration for the 'OnScanError' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_OnScanErrorEventHandler([In][MarshalAs(UnmanagedType.Interface)] scanErrors scanErrors);

    /// <summary>Delegate declaration for the 'OnScannerButtonPressed' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_OnScannerButtonPressedEventHandler([In] int ButtonPressed);

    /// <summary>Delegate declaration for the 'OnSessionComplete' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_OnSessionCompleteEventHandler();

    /// <summary>Delegate declaration for the 'OnSheetAtPrintHead' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_OnSheetAtPrintHeadEventHandler([In][MarshalAs(UnmanagedType.Interface)] SheetOutput sheetO);

    /// <summary>Delegate declaration for the 'PreScore' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_PreScoreEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'PreTerminate' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_PreTerminateEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'Resolved' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_ResolvedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'ScanError' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_ScanErrorEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'ScannerButtonPressed' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_ScannerButtonPressedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'ScannerFound' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_ScannerFoundEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'ScannerSearchComplete' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_ScannerSearchCompleteEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'ScannerSearch' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_ScannerSearchEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'ServerMessageBox' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_ServerMessageBoxEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'SessionComplete' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_SessionCompleteEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'SessionInit' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_SessionInitEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'SheetAcquired' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_SheetAcquiredEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'SheetCancelled' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_SheetCancelledEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'SheetComplete' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_SheetCompleteEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'SheetInit' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_SheetInitEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'SheetStacked' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_SheetStackedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'Wait' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_WaitEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);

    /// <summary>Delegate declaration for the 'XPrint' event.</summary>
    [ComVisible(false)]
    public delegate void _IScanningManagerEvents_XPrintEventHandler([In][MarshalAs(UnmanagedType.Interface)] ScanEventArgs ScanEventArgs);
}
