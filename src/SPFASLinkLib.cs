/*
 * Declares managed views of a COM scanning component: a dual interface for driving scanners,
 * stream and sheet interfaces, an image-description struct, and enumerations whose numeric values
 * are passed across the COM boundary unchanged. None of the interface methods has a managed body;
 * each is marked InternalCall and the runtime forwards the call to the COM object, so the GUIDs,
 * DispIds, declaration order and marshaling attributes are the whole contract. IScanningManager
 * takes SessionInfo, HardwareConfig and the enum types as arguments and hands back SheetOutput and
 * DocOutput objects.
 */
namespace ScanToolsPlusLink
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Dual interface, so late-bound callers reach each method by its DispId while early-bound
	/// callers use the vtable, whose slots follow the declaration order below; reordering or
	/// renumbering members breaks one path or the other. FHidden only hides a member from
	/// type-library browsers and does not restrict calls.
	/// </summary>
	[ComImport]
	[Guid("39A30752-09E7-4FA8-B1CF-B27B6FFEABD7")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual) | TypeLibTypeFlags.FNonExtensible)]
	public interface IScanningManager
	{
		/// <summary>
		/// ShowConfigDlgOnFailure is a plain 32-bit int here, while FindAndConfigureScanner takes a
		/// bool, so this one receives the caller's raw number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void AutoConfigureScanner([In] L_PORT_ENUM Port, [In] int ShowConfigDlgOnFailure);
		/// <summary>
		/// pVal is marshaled as a COM interface pointer, so the SessionInfo passed must be a
		/// COM-visible object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Scan([In, MarshalAs(UnmanagedType.Interface)] SessionInfo pVal, [In] L_PORT_ENUM Port);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void Diagnose([In] L_DIAGMODE_ENUM Mode, [In] L_PORT_ENUM Port);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void Stop([In] L_WHENTOSTOP_ENUM When);
		/// <summary>
		/// Takes no arguments and returns the component's current L_STATE_ENUM value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		L_STATE_ENUM Ping();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void ModifyPrintString([In, MarshalAs(UnmanagedType.BStr)] string PrintString);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(9)]
		void ModifyStackerSelection([In] L_STACKDIRECTIVE_ENUM StackerDirective);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void ConfigureScanner([In] L_PORT_ENUM Port, [In, MarshalAs(UnmanagedType.Interface)] HardwareConfig pVal);
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Quit();
		/// <summary>
		/// Takes a typed L_SCANERROR_RESOLUTION_ENUM, whereas SetGenErrorResolution just below
		/// takes its choice as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void SetScanErrorResolution([In] L_SCANERROR_RESOLUTION_ENUM action);
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void SetGenErrorResolution([In] int bContinueScanning);
		/// <summary>
		/// The window handle crosses as a 32-bit int, not as an IntPtr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void SetClientWindowHandle([In] int whnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void SetKernelErrorMode([In] int newVal);
		/// <summary>
		/// Both the argument and the result are plain ints rather than L_PORT_ENUM values.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(0x10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetPortsWithScanners([In] int PortsToAvoid);
		[DispId(0x11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Pause();
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x12)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		SheetOutput GetSheetOutput();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(0x13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DocOutput GetDocOutput();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		L_EVENTTYPES_ENUM BlockForScannerEvent();
		/// <summary>
		/// ExitFile is marshaled as a BSTR; the bool uses the COM-interface default marshaling, a
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x15)]
		int ChainToUserExit([In, MarshalAs(UnmanagedType.BStr)] string ExitFile, [In] bool InvokeExitPointsAfterEvent);
		/// <summary>
		/// Diagnose2 and Diagnose3 keep Diagnose's Mode and Port parameters and add one more each,
		/// under their own DispIds 0x17 and 0x18.
		/// </summary>
		[DispId(0x17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void Diagnose2([In] L_DIAGMODE_ENUM Mode, [In] L_PORT_ENUM Port, [In] L_LIGHT_SOURCE_ENUM LightSource);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x18)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void Diagnose3([In] L_DIAGMODE_ENUM Mode, [In] L_PORT_ENUM Port, [In, MarshalAs(UnmanagedType.BStr)] string pAppPathName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x19)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		bool FindAndConfigureScanner([In] bool ShowConfigDlgOnFailure);
		[DispId(0x1a)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEditCorrectionWindowHandle([In] int whnd);
		/// <summary>
		/// The argument types differ from the synchronous FindAndConfigureScanner, which takes only
		/// a bool and returns a bool.
		/// </summary>
		[DispId(0x1b)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FindAndConfigureScannerAsync([In] ScannerSearchHints searchHints, [In] L_SCANNERMODEL_ENUM specificScanner);
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(0x1c)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ScanAsync();
	}

	/// <summary>
	/// IUnknown-only interface: it has no DispIds, so calls go purely by vtable slot, and the two
	/// methods must stay in this order.
	/// </summary>
	[ComImport]
	[Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISequentialStream
	{
		/// <summary>
		/// The callee writes up to cb bytes starting at the address of pv and reports the count in
		/// pcbRead, so pv must be the first element of storage at least cb bytes long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
	}

	/// <summary>
	/// No InterfaceType attribute is given, so interop treats this ComImport interface as dual.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("DFC6245C-1116-485E-B5FD-1570DA93F50D")]
	[ComImport]
	public interface ISheet
	{
		/// <summary>
		/// SpecialName marks this as the getter of a parameterized COM property, exposed as a
		/// method because C# cannot declare such a property; Cumulative is marshaled as a
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_SQLSimpleSheet([In] bool Cumulative);
	}

	/// <summary>
	/// COM interop does not carry base-interface vtable slots over, so the ISequentialStream
	/// methods are declared again here, first and in the same order, ahead of the stream-specific
	/// slots.
	/// </summary>
	[ComImport]
	[Guid("0000000C-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IStream_ : ISequentialStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
		/// <summary>
		/// dwOrigin selects the seek origin as in the standard COM STREAM_SEEK values, and the new
		/// position comes back through plibNewPosition.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSize([In] _ULARGE_INTEGER libNewSize);
		/// <summary>
		/// The destination stream is the framework's ComTypes.IStream, not IStream_.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteCopyTo([In] System.Runtime.InteropServices.ComTypes.IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Commit([In] uint grfCommitFlags);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Revert();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clone(out System.Runtime.InteropServices.ComTypes.IStream ppstm);
	}

	/// <summary>
	/// Sequential layout with 4-byte packing: AcqBuf sits at offset 0, three padding bytes follow,
	/// then Width at 4, Height at 8, DpiX at 12, DpiY at 16 and Top at 20. Field order and types
	/// must not change.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct ImageInfo
	{
		public byte AcqBuf;
		public int Width;
		public int Height;
		public int DpiX;
		public int DpiY;
		public ClipRegion Top;
		public ClipRegion Bottom;
	}

	/// <summary>
	/// Members are codes, not rates; for example 9600 baud is sent as 4, and 0 means keep the
	/// present setting.
	/// </summary>
	public enum L_BAUDRATE_ENUM
	{
		L_BAUDRATE_1200 = 1,
		L_BAUDRATE_2400 = 2,
		L_BAUDRATE_4800 = 3,
		L_BAUDRATE_9600 = 4,
		L_BAUDRATE_19200 = 5,
		L_BAUDRATE_38400 = 6,
		L_BAUDRATE_115200 = 7,
		L_BAUDRATE_USE_PRESENT = 0
	}

	/// <summary>
	/// Each nonzero member is a distinct power of two from 1 to 0x8000, so values combine with
	/// bitwise OR, for example L_CONFIRM_APP | L_CONFIRM_DATA = 3. Without [Flags], ToString prints
	/// such combinations as numbers.
	/// </summary>
	public enum L_CONFIRMATIONS_ENUM
	{
		L_CONFIRM_APP = 1,
		L_CONFIRM_APP_NEWER = 0x800,
		L_CONFIRM_ARCHIVE_OPT = 0x100,
		L_CONFIRM_CONVERSION = 0x10,
		L_CONFIRM_CONVERSION_OPT = 0x80,
		L_CONFIRM_DATA = 2,
		L_CONFIRM_EDIT = 4,
		L_CONFIRM_EDIT_OPT = 0x40,
		L_CONFIRM_HUGE_DELETES = 0x1000,
		L_CONFIRM_MAJOR_DELETES = 0x2000,
		L_CONFIRM_MERGE_OPT = 0x200,
		L_CONFIRM_MINOR_DELETES = 0x4000,
		L_CONFIRM_NONE = 0,
		L_CONFIRM_REPLACE_FILE = 0x400,
		L_CONFIRM_SCAN_OPT = 0x20,
		L_CONFIRM_SCORE = 8,
		L_CONFIRM_USE_PRESENT = 0x8000
	}

	/// <summary>
	/// No member is zero, so default(L_DATABITS_ENUM) is not a named value.
	/// </summary>
	public enum L_DATABITS_ENUM
	{
		L_DATABITS_7 = 1,
		L_DATABITS_8 = 2
	}

	public enum L_DATA_FILE_OPTION_ENUM
	{
		L_DATA_FILE_OPTION_APPEND = 3,
		L_DATA_FILE_OPTION_NOFILES = 0,
		L_DATA_FILE_OPTION_REPLACE = 1,
		L_DATA_FILE_OPTION_REPLACE_ATSERNO = 2
	}

	public enum L_DIAGMODE_ENUM
	{
		L_DIAGMODE_DISPBUFFER = 2,
		L_DIAGMODE_DISPREADLVL = 1,
		L_DIAGMODE_NODISPLAY = 3
	}

	/// <summary>
	/// The numbered members are offset by one from their names, so L_DISCMARGIN_10 is 11, while
	/// LOW, MEDIUM and HIGH take 1 to 3.
	/// </summary>
	public enum L_DISCMARGIN_ENUM
	{
		L_DISCMARGIN_10 = 11,
		L_DISCMARGIN_11 = 12,
		L_DISCMARGIN_12 = 13,
		L_DISCMARGIN_13 = 14,
		L_DISCMARGIN_14 = 15,
		L_DISCMARGIN_15 = 0x10,
		L_DISCMARGIN_3 = 4,
		L_DISCMARGIN_4 = 5,
		L_DISCMARGIN_5 = 6,
		L_DISCMARGIN_6 = 7,
		L_DISCMARGIN_7 = 8,
		L_DISCMARGIN_8 = 9,
		L_DISCMARGIN_9 = 10,
		L_DISCMARGIN_HIGH = 3,
		L_DISCMARGIN_INAPP = 0x11,
		L_DISCMARGIN_LOW = 1,
		L_DISCMARGIN_MEDIUM = 2,
		L_DISCMARGIN_SELFSCORE = 0x12
	}

	/// <summary>
	/// L_OPTION_DISABLE is 2, not 0, so these values cannot be treated as a bool; 0 means keep the
	/// present setting.
	/// </summary>
	public enum L_ENABLE_OPTION_ENUM
	{
		L_OPTION_DISABLE = 2,
		L_OPTION_ENABLE = 1,
		L_OPTION_USE_PRESENT = 0
	}

	/// <summary>
	/// Members are listed alphabetically, not by value. Many OMR codes lie 1000 above their
	/// partner, such as L_COMERR 360 and L_COMERR_OMR 0x550 (1360), but the gap is not uniform, so
	/// look codes up by name rather than computing them.
	/// </summary>
	public enum L_ERRCAT_ENUM
	{
		L_ANONYMOUS = 0x177,
		L_ANONYMOUS_OMR = 0x55f,
		L_ASCEND = 0x188,
		L_ASCEND_OMR = 0x570,
		L_ASFULL = 0x1ab,
		L_ASFULL_OMR = 0x593,
		L_BIASBAR_NOTFND_OMR = 0x57b,
		L_BIASBARNOTDEF_OMR = 0x57a,
		L_BOTDRIFT = 0x17b,
		L_COMERR = 360,
		L_COMERR_OMR = 0x550,
		L_COMPRESS = 0x16a,
		L_COMPRESS_OMR = 0x552,
		L_DLOSTB = 0x173,
		L_DLOSTB_OMR = 0x55b,
		L_DLOSTF = 370,
		L_DLOSTF_OMR = 0x55a,
		L_DOCSEQ = 0x18a,
		L_DOCSEQ_OMR = 0x572,
		L_DRIVERDESKEW = 0x181,
		L_DRIVERDESKEW_OMR = 0x56a,
		L_ERRCAT_UNKNOWN = 0,
		/// <summary>
		/// L_EXIT_NOW is 0x17f (383) and L_EXITNOW_OMR is 0x568 (1384), a gap of 1001, like the
		/// entries around it.
		/// </summary>
		L_EXIT_NOW = 0x17f,
		L_EXITNOW_OMR = 0x568,
		L_FLOUTPUT = 0x1bd,
		L_FLPOSTHEAD = 0x1bc,
		L_FLPREHEAD = 0x1bb,
		L_FLPREPRINT = 0x1b6,
		L_FLSELECT = 0x1b8,
		L_FROUTPUT = 0x1c2,
		L_FRPOSTHEAD = 0x1bf,
		L_FRPREHEAD = 0x1be,
		L_FRPREPRINT = 0x1c0,
		L_FRSELECT = 0x1c1,
		L_GUIDE_FAIL = 0x17e,
		L_HOPEMPTY = 0x1a8,
		L_HOPEMPTY_OMR = 0x590,
		L_INDRIVE = 0x1ac,
		L_INDRIVE_OMR = 0x594,
		L_JAM = 0x16b,
		L_JAM_OMR = 0x553,
		L_JAMALT = 0x1b7,
		/// <summary>
		/// The L_JAM*_OMR codes occupy 0x258 to 0x25f, apart from both their non-OMR partners and
		/// the other OMR codes.
		/// </summary>
		L_JAMALT_OMR = 0x25c,
		L_JAMGENERIC = 0x1ba,
		L_JAMGENERIC_OMR = 0x25f,
		L_JAMPICK = 0x1b3,
		L_JAMPICK_OMR = 0x258,
		L_JAMPRIM_OMR = 0x25d,
		L_JAMPRINT_OMR = 0x25b,
		L_JAMSKEW = 0x1b5,
		L_JAMSKEW_OMR = 0x25a,
		L_JAMSTALL = 0x1b9,
		L_JAMSTALL_OMR = 0x25e,
		L_JAMTHICK = 0x1b4,
		L_JAMTHICK_OMR = 0x259,
		L_KEYSEQ = 0x18f,
		L_KEYSEQ_OMR = 0x577,
		L_KITMCNT = 0x190,
		L_KITMCNT_OMR = 0x578,
		L_LEAD_FAIL = 0x17c,
		L_LITHO = 0x18b,
		L_LITHO_OMR = 0x573,
		L_MCDOERROR = 0x183,
		L_MCDOERROR_OMR = 0x56c,
		L_MSFULL = 0x1aa,
		L_MSFULL_OMR = 0x592,
		L_MULTIFEED = 0x180,
		L_MULTIFEED_TWAIN_OMR = 0x569,
		L_NOSHEET = 0x175,
		L_NOSHEET_OMR = 0x55d,
		L_NOTRDY = 0x1ae,
		L_NOTRDY_OMR = 0x596,
		L_OFULL = 0x1a9,
		L_OFULL_OMR = 0x591,
		L_OUTDRIVE = 0x1ad,
		L_OUTDRIVE_OMR = 0x595,
		L_OVERFLOW = 0x169,
		L_OVERFLOW_OMR = 0x551,
		L_PAGEMARG = 0x179,
		L_PAUSE_EDIT_FAILURES = 0x5f5,
		L_PAUSE_SCANNING = 0x5f4,
		L_PICDIMINVALID = 0x182,
		L_PICDIMSINVALID_OMR = 0x56b,
		L_PICKFAIL = 0x16c,
		L_PICKFAIL_OMR = 0x554,
		L_RDBACK = 0x171,
		L_RDBACK_OMR = 0x559,
		L_RDFRONT = 0x170,
		L_RDFRONT_OMR = 0x558,
		L_SECURFAIL = 0x178,
		L_SECURFAIL_OMR = 0x560,
		L_SEQUEN = 0x189,
		L_SEQUEN_OMR = 0x571,
		L_SKEW = 0x174,
		L_SKEW_OMR = 0x55c,
		L_SKEWMARKERR = 0x192,
		L_SKEWMARKERR_OMR = 0x57c,
		L_SKUNK = 0x18e,
		L_SKUNK_OMR = 0x576,
		L_THICK = 0x16e,
		L_THICK_OMR = 0x556,
		L_THIN = 0x16d,
		L_THIN_OMR = 0x555,
		L_THRANGE = 0x176,
		L_THRANGE_OMR = 0x55e,
		L_TIMOUT = 0x16f,
		L_TIMOUT_OMR = 0x557,
		L_TMARKF = 0x18c,
		L_TMARKF_OMR = 0x574,
		L_TMARKR = 0x18d,
		L_TMARKR_OMR = 0x575,
		L_TOPDRIFT = 0x17a,
		L_TRAIL_FAIL = 0x17d,
		/// <summary>
		/// The L_UN* codes, like the L_FL* and L_FR* codes, have no OMR partner.
		/// </summary>
		L_UNOUTPUT = 0x1c7,
		L_UNPICK = 0x1c8,
		L_UNPOSTHEAD = 0x1c4,
		L_UNPREHEAD = 0x1c3,
		L_UNPREPRINT = 0x1c5,
		L_UNSELECT = 0x1c6,
		L_UNTHICK = 0x1c9,
		L_USERSTOP = 0x191,
		L_USERSTOP_OMR = 0x579
	}
}
