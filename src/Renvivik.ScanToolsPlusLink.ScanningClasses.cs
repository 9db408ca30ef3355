/*
 * Declares .NET bindings for COM scanning classes, plus the enumerations and one structure their
 * calls use. Each class is marked ComImport with a fixed GUID, and its methods and events are
 * extern. Every call therefore goes through the runtime's COM interop to the registered object,
 * and a failing HRESULT surfaces as a COMException. ScanningManagerClass is the only class here
 * flagged FCanCreate, and it alone raises events through a connection point. The enums carry the
 * numeric values those calls pass and return, so their numbers matter more than their names or
 * their order.
 */
namespace ScanToolsPlusLink {
    /// <summary>
    /// Takes record arrays for timing marks and bubble offsets for each side, plus single bubble
    /// definitions. Every member forwards to the COM object, and the DispId values identify each
    /// member to late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("64C5D0DB-B0BF-45E5-9BF1-5D14467F1357")]
    public class OmrHelperClass : IOmrHelper, OmrHelper {
        /// <summary>
        /// All four arguments are [In] values and nothing is returned, so a rejected cell, track or
        /// type can only surface as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        public virtual extern void BuildBubble([System.Runtime.InteropServices.In] int Cell, [System.Runtime.InteropServices.In] int Track, [System.Runtime.InteropServices.In] SideOfSheet sos, [System.Runtime.InteropServices.In] BubbleType bt);

        /// <summary>
        /// SpecialName and the let_ prefix make this a COM property put that C# calls as a method.
        /// The array crosses as a SAFEARRAY of VT_RECORD, so the Location struct must keep a layout
        /// that matches the COM record. [In] on a ref parameter limits marshalling to the
        /// caller-to-callee direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743810)]
        public virtual extern void let_FrontTimingMarks([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD)] ref Location[] pVal);

        /// <summary>
        /// Same marshalling as the front setter, with its own DispId, so the front and back arrays
        /// are stored separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743813)]
        public virtual extern void let_BackTimingMarks([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD)] ref Location[] pVal);

        /// <summary>
        /// Bubble offsets use the same Location record array as the timing marks, under the same
        /// SAFEARRAY layout rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743816)]
        public virtual extern void let_FrontBubbleOffsets([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD)] ref Location[] pVal);

        /// <summary>
        /// Back-side counterpart of the front offsets setter; it goes through the same VT_RECORD
        /// array marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743819)]
        public virtual extern void let_BackBubbleOffsets([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD)] ref Location[] pVal);
    }
    /// <summary>
    /// The values are not contiguous and not in declaration order, so only the numbers matter to
    /// the COM side. Casting an unlisted int such as 3 to this type is not checked and passes
    /// straight through.
    /// </summary>
    public enum ReadCellSpacing {
        SixToInch166 = 0,
        FiveToInch200 = 1,
        /// <summary>
        /// Offset200 (6) is declared before LineRead200 (5). Enum.GetValues sorts by value, so it
        /// lists LineRead200 first: 0, 1, 5, 6, 8, 9.
        /// </summary>
        Offset200 = 6,
        LineRead200 = 5,
        LineRead300 = 8,
        SixToInch166With48Cell = 9
    }
    /// <summary>
    /// Wraps the arguments object passed with scanning events; only IsFieldResolved is declared on
    /// the class itself.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.Guid("EF8A57FE-93EE-47E6-8A28-4CABAA8B3B77")]
    public class ScanEventArgsClass : IScanEventArgs, ScanEventArgs {
        /// <summary>
        /// FieldName is marshalled as a BSTR, and the bool result comes back through COM's
        /// VARIANT_BOOL form. A name the object does not accept surfaces as an exception rather
        /// than a false result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern bool IsFieldResolved([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);
    }
    /// <summary>
    /// The nonzero values are distinct powers of two, so they combine with bitwise OR, and
    /// ScanFlexDisabled (0) means no bits are set. There is no Flags attribute, so ScanFlexEnabled
    /// | MinimumGrayboxes gives 3, and its ToString() returns "3" rather than a list of names.
    /// </summary>
    public enum ScanFlexSettings {
        ScanFlexDisabled = 0,
        ScanFlexEnabled = 1,
        MinimumGrayboxes = 2,
        TimingMarkHeightWidthCheck = 4,
        FormIDHorizontalAdjustFirstTimingMark = 8,
        FormIDHorizontalAdjustEndTimingMark = 16
    }
    /// <summary>
    /// Contiguous values from 0 to 4, so an int in that range maps directly onto a named button.
    /// </summary>
    public enum ScannerButton {
        ReadyButton = 0,
        IgnoreOrRestartButton = 1,
        AcceptButton = 2,
        RescanBookletButton = 3,
        RescanSheetButton = 4
    }
    /// <summary>
    /// Exposes one hidden accessor; FAggregatable permits COM aggregation but says nothing about
    /// how instances are obtained.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.Guid("A81AC772-183C-4E45-88AE-BD1C2281B43F")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ScannerClass : IScanner, Scanner {
        /// <summary>
        /// FHidden only hides the member from type browsers; it is still callable. The returned
        /// interface pointer is wrapped in a runtime callable wrapper, so the caller can release it
        /// with Marshal.ReleaseComObject when finished.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern HardwareConfig GetScannerConfig();
    }
    /// <summary>
    /// Passed as the first argument of FindAndConfigureScannerAsync; 0 is the default.
    /// </summary>
    public enum ScannerSearchHints {
        DefaultSearchSettings = 0,
        HigherBaudRates = 1
    }
    /// <summary>
    /// Values 0, 1 and 5 are fixed by the COM side. Code that switches on them should handle
    /// unlisted numbers too, since a cast int is not checked.
    /// </summary>
    public enum ScannerSearchResult {
        ScannerConfigured = 0,
        ScannerSearchCanceled = 1,
        ScannerNotFound = 5
    }
    /// <summary>
    /// Marked FCanCreate, so it can be created directly; events from _IScanningManagerEvents
    /// arrive through the ComSourceInterfaces connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComSourceInterfaces("ScanToolsPlusLink._IScanningManagerEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.Guid("56B01A73-FC88-443C-A363-B85BA6953A24")]
    public class ScanningManagerClass : IScanningManager, ScanningManager, _IScanningManagerEvents_Event {
        /// <summary>
        /// ShowConfigDlgOnFailure is a plain int here, whereas FindAndConfigureScanner takes a
        /// bool, so pass 0 or 1 rather than assuming bool semantics.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void AutoConfigureScanner([System.Runtime.InteropServices.In] L_PORT_ENUM Port, [System.Runtime.InteropServices.In] int ShowConfigDlgOnFailure);

        /// <summary>
        /// The session description crosses as a COM interface pointer, so the SessionInfo object
        /// must itself be a COM-visible instance. Port picks which connection is used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Scan([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SessionInfo pVal, [System.Runtime.InteropServices.In] L_PORT_ENUM Port);

        /// <summary>
        /// Diagnose2 and Diagnose3 add a light source or a path string on top of these same two
        /// arguments, each under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Diagnose([System.Runtime.InteropServices.In] L_DIAGMODE_ENUM Mode, [System.Runtime.InteropServices.In] L_PORT_ENUM Port);

        /// <summary>
        /// The When value decides the point at which stopping takes effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void Stop([System.Runtime.InteropServices.In] L_WHENTOSTOP_ENUM When);

        /// <summary>
        /// Returns the state as an enum value; a failed call throws instead of returning a state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern L_STATE_ENUM Ping();

        /// <summary>
        /// The text crosses as a BSTR, so a null string arrives on the COM side as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void ModifyPrintString([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PrintString);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void ModifyStackerSelection([System.Runtime.InteropServices.In] L_STACKDIRECTIVE_ENUM StackerDirective);

        /// <summary>
        /// DispId 10 also appears on ScannerClass.GetScannerConfig; DispIds are scoped to each
        /// interface, so the two do not clash. The configuration object passes as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void ConfigureScanner([System.Runtime.InteropServices.In] L_PORT_ENUM Port, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] HardwareConfig pVal);

        /// <summary>
        /// Hidden from browsers but callable like any other member; no arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Quit();

        /// <summary>
        /// Takes a typed resolution value, while SetGenErrorResolution below takes a plain int
        /// flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void SetScanErrorResolution([System.Runtime.InteropServices.In] L_SCANERROR_RESOLUTION_ENUM action);

        /// <summary>
        /// bContinueScanning is an int, so pass 0 or nonzero rather than a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetGenErrorResolution([System.Runtime.InteropServices.In] int bContinueScanning);

        /// <summary>
        /// The window handle is a 32-bit int. Converting an IntPtr with ToInt32() throws
        /// OverflowException in a 64-bit process when the value does not fit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void SetClientWindowHandle([System.Runtime.InteropServices.In] int whnd);

        /// <summary>
        /// The new mode is passed as a raw int with no enum to constrain its values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void SetKernelErrorMode([System.Runtime.InteropServices.In] int newVal);

        /// <summary>
        /// Both the argument and the result are plain ints, so any encoding of ports is up to the
        /// COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern int GetPortsWithScanners([System.Runtime.InteropServices.In] int PortsToAvoid);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern void Pause();

        /// <summary>
        /// Each call returns a runtime callable wrapper around a COM interface pointer; release it
        /// when done if the object's lifetime matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SheetOutput GetSheetOutput();

        /// <summary>
        /// Marshalled like GetSheetOutput, as an interface pointer wrapped for .NET.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DocOutput GetDocOutput();

        /// <summary>
        /// Returns the event type as an L_EVENTTYPES_ENUM value instead of raising a .NET event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern L_EVENTTYPES_ENUM BlockForScannerEvent();

        /// <summary>
        /// ExitFile is a BSTR, and InvokeExitPointsAfterEvent crosses as a COM boolean; the int
        /// result is returned as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern int ChainToUserExit([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExitFile, [System.Runtime.InteropServices.In] bool InvokeExitPointsAfterEvent);

        /// <summary>
        /// Same as Diagnose, with an added light source value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern void Diagnose2([System.Runtime.InteropServices.In] L_DIAGMODE_ENUM Mode, [System.Runtime.InteropServices.In] L_PORT_ENUM Port, [System.Runtime.InteropServices.In] L_LIGHT_SOURCE_ENUM LightSource);

        /// <summary>
        /// Same as Diagnose, with an added path string marshalled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Diagnose3([System.Runtime.InteropServices.In] L_DIAGMODE_ENUM Mode, [System.Runtime.InteropServices.In] L_PORT_ENUM Port, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pAppPathName);

        /// <summary>
        /// Unlike AutoConfigureScanner, this takes a real bool and returns a bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern bool FindAndConfigureScanner([System.Runtime.InteropServices.In] bool ShowConfigDlgOnFailure);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern void SetEditCorrectionWindowHandle([System.Runtime.InteropServices.In] int whnd);

        /// <summary>
        /// The search hint and the specific model are both [In] enum values. The class also
        /// declares ScannerSearch, ScannerFound and ScannerSearchComplete events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern void FindAndConfigureScannerAsync([System.Runtime.InteropServices.In] ScannerSearchHints searchHints, [System.Runtime.InteropServices.In] L_SCANNERMODEL_ENUM specificScanner);

        /// <summary>
        /// Takes no session or port, unlike Scan.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern void ScanAsync();

        /// <summary>
        /// The events are extern and bound through the connection point named in
        /// ComSourceInterfaces. Adding a handler advises that source interface, and removing it
        /// unadvises.
        /// </summary>
        public virtual extern event _IScanningManagerEvents_OnDocCompleteEventHandler OnDocComplete;
        public virtual extern event _IScanningManagerEvents_OnSheetAtPrintHeadEventHandler OnSheetAtPrintHead;
        public virtual extern event _IScanningManagerEvents_OnSessionCompleteEventHandler OnSessionComplete;
        public virtual extern event _IScanningManagerEvents_OnScanErrorEventHandler OnScanError;
        public virtual extern event _IScanningManagerEvents_OnGeneralErrorEventHandler OnGeneralError;
        public virtual extern event _IScanningManagerEvents_OnDiagDataAvailableEventHandler OnDiagDataAvailable;
        public virtual extern event _IScanningManagerEvents_OnScannerButtonPressedEventHandler OnScannerButtonPressed;
        /// <summary>
        /// OnDocComplete and DocComplete, OnScanError and ScanError, and the other similarly named
        /// pairs are separate events. A handler on one is not called for the other.
        /// </summary>
        public virtual extern event _IScanningManagerEvents_SessionInitEventHandler SessionInit;
        public virtual extern event _IScanningManagerEvents_SheetAcquiredEventHandler SheetAcquired;
        public virtual extern event _IScanningManagerEvents_FormIdentifiedEventHandler FormIdentified;
        public virtual extern event _IScanningManagerEvents_ResolvedEventHandler Resolved;
        public virtual extern event _IScanningManagerEvents_PreScoreEventHandler PreScore;
        public virtual extern event _IScanningManagerEvents_XPrintEventHandler XPrint;
        public virtual extern event _IScanningManagerEvents_ClipEventHandler Clip;
        public virtual extern event _IScanningManagerEvents_DocStackedEventHandler DocStacked;
        /// <summary>
        /// The doc-level events (init, stacked, complete, rejected, cancelled) each need their own
        /// subscription.
        /// </summary>
        public virtual extern event _IScanningManagerEvents_DocCompleteEventHandler DocComplete;
        public virtual extern event _IScanningManagerEvents_DocRejectedEventHandler DocRejected;
        public virtual extern event _IScanningManagerEvents_DiagDataAvailableEventHandler DiagDataAvailable;
        public virtual extern event _IScanningManagerEvents_ServerMessageBoxEventHandler ServerMessageBox;
        public virtual extern event _IScanningManagerEvents_ScanErrorEventHandler ScanError;
        public virtual extern event _IScanningManagerEvents_ScannerButtonPressedEventHandler ScannerButtonPressed;
        public virtual extern event _IScanningManagerEvents_SessionCompleteEventHandler SessionComplete;
        public virtual extern event _IScanningManagerEvents_DocInitEventHandler DocInit;
        public virtual extern event _IScanningManagerEvents_DocCancelledEventHandler DocCancelled;
        public virtual extern event _IScanningManagerEvents_PreTerminateEventHandler PreTerminate;
        public virtual extern event _IScanningManagerEvents_SheetStackedEventHandler SheetStacked;
        public virtual extern event _IScanningManagerEvents_SheetCancelledEventHandler SheetCancelled;
        public virtual extern event _IScanningManagerEvents_SheetInitEventHandler SheetInit;
        public virtual extern event _IScanningManagerEvents_SheetCompleteEventHandler SheetComplete;
        /// <summary>
        /// The scanner search events are declared on the same connection point as the scanning
        /// events.
        /// </summary>
        public virtual extern event _IScanningManagerEvents_ScannerSearchEventHandler ScannerSearch;
        public virtual extern event _IScanningManagerEvents_ScannerFoundEventHandler ScannerFound;
        /// <summary>
        /// The Wait handler delegate type fixes the arguments it receives; WaitReason and
        /// WaitResponse below carry the related values.
        /// </summary>
        public virtual extern event _IScanningManagerEvents_WaitEventHandler Wait;
        public virtual extern event _IScanningManagerEvents_ScannerSearchCompleteEventHandler ScannerSearchComplete;
    }
    /// <summary>
    /// Contiguous from 0, with Unformatted as the default(SerializationFormat) value.
    /// </summary>
    public enum SerializationFormat {
        Unformatted = 0,
        Json = 1,
        Xml = 2
    }
    /// <summary>
    /// Carries no TypeLibType attribute, unlike the other classes, and exposes one parameterized
    /// getter.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("1BFF0747-33BB-4FCE-A289-7D48C6D06DE6")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SheetClass : ISheet, Sheet {
        /// <summary>
        /// A COM property get that takes a parameter, so C# calls it as a method. The string is
        /// returned as a BSTR, and a failure throws instead of returning null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_SQLSimpleSheet([System.Runtime.InteropServices.In] bool Cumulative);
    }
    /// <summary>
    /// sosTop is 0, so default(SideOfSheet) is the top side.
    /// </summary>
    public enum SideOfSheet {
        sosTop = 0,
        sosBottom = 1
    }
    /// <summary>
    /// No member is 0, so default(Stacker) is not a named value and Enum.IsDefined(typeof(Stacker),
    /// 0) is false. Declaration order (2, 3, 1) differs from numeric order.
    /// </summary>
    public enum Stacker {
        stOutput = 2,
        stSelect = 3,
        stAlternate = 1
    }
    /// <summary>
    /// uomEnglish is 0 and so is the default for this type.
    /// </summary>
    public enum UnitOfMeasure {
        uomEnglish = 0,
        uomMetric = 1,
        uomHimetric = 2
    }
    /// <summary>
    /// Contiguous from 0; LampWarmup is the default value.
    /// </summary>
    public enum WaitReason {
        LampWarmup = 0,
        ManualFeed = 1,
        InitializingScanner = 2
    }
    /// <summary>
    /// NotifyDone is -1, so the underlying int is signed. Enum.GetValues orders values by their
    /// unsigned bits, so it yields Display, NotifyEverySecond, then NotifyDone, because -1 is
    /// 0xFFFFFFFF.
    /// </summary>
    public enum WaitResponse {
        NotifyDone = -1,
        Display = 0,
        NotifyEverySecond = 1
    }
    /// <summary>
    /// Two 32-bit halves in sequence, 8 bytes in all. Pack=4 keeps 4-byte alignment inside records,
    /// where a single 64-bit field would want 8. To read it as one number, use
    /// ((ulong)dwHighDateTime &lt;&lt; 32) | dwLowDateTime; for example, high 1 and low 2 give
    /// 4294967298.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }
}
