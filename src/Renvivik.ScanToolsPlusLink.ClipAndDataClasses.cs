/*
 * Declares the interop surface for a COM scanning library: integer enums and packed structs that
 * are passed by reference into native clip methods, ComImport classes whose extern methods forward
 * each call to a COM object, and an event bridge. To capture an image clip, a caller fills a
 * ClipRegion, or the larger ClipAttributes, and hands it to a ClipHelperClass method, which
 * returns a Clip, an IStream or a file. For events, _IServerEvents_EventProvider finds the
 * connection point on first subscription, advises one _IServerEvents_SinkHelper per delegate, and
 * releases the point when the last delegate is removed.
 */
namespace ScanToolsPlusLink
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// Members carry explicit numbers because these integers are what crosses the COM boundary.
	/// Renumbering or inserting members would change what native code receives, and the same holds
	/// for every enum below.
	/// </summary>
	public enum BitoneThresholdType
	{
		dataHandPrint = 0,
		dataMachinePrint = 1,
		dataOmr = 2,
		dataPicture = 3,
		dataManualBitone = 4
	}

	public enum BubbleType
	{
		btBubble = 0,
		btCheckMark = 1,
		btTickMark = 2
	}

	/// <summary>
	/// Sequential layout with Pack = 4 means fields sit in declaration order and none is aligned
	/// past 4 bytes. Field order and types must stay exactly as declared, since the struct is
	/// marshalled to native code by reference.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct BubbleValue
	{
		public OMRLevel Value;
		public BubbleType Style;
	}

	public enum ClipCoordinateSpace
	{
		csOmr = 0,
		csWorld = 1,
		csPixel = 2,
		csHybrid = 3
	}

	/// <summary>
	/// The *3 methods of ClipHelperClass take these same five values, with the same names, as
	/// separate parameters.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct ClipRegion
	{
		public int xStart;
		public int yStart;
		public int cxSpan;
		public int cySpan;
		public SideOfSheet SideOfSheet;
	}

	public enum ClipCompressionMethod
	{
		cpmNone = 0,
		cpmPackBitsRLE = 1,
		cpmGroup3 = 2,
		cpmGroup4 = 3,
		cpmJPEG = 4,
		cpmLZW = 5
	}

	public enum ClipDepth
	{
		cdBitone = 0,
		cd4Bit = 1,
		cd8Bit = 2,
		cd8BitFull = 3,
		cd24Bit = 4,
		cd24BitNonDropped = 5,
		cdBitoneNonDropped = 6,
		cd4BitNonDropped = 7,
		cd8BitNonDropped = 8
	}

	public enum ClipRotation
	{
		rotNone = 0,
		rot90 = 1,
		rot180 = 2,
		rot270 = 3
	}

	/// <summary>
	/// The *2 methods of ClipHelperClass take this struct. It carries the same ClipRegion together
	/// with the space, unit, compression, depth, rotation and thresholding settings.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct ClipAttributes
	{
		public ClipCoordinateSpace ClipCoordinateSpace;
		public UnitOfMeasure UnitOfMeasure;
		public ClipRegion ClipRegion;
		public ClipCompressionMethod CompressionMethod;
		public ClipDepth ClipDepth;
		/// <summary>
		/// Each short here that is followed by an int gets 2 bytes of padding under Pack = 4, so
		/// the int starts on a 4-byte boundary. Changing a short to an int would shift every later
		/// field.
		/// </summary>
		public short CombineWithForm;
		public ClipRotation ClipRotation;
		public short BitoneEdgeContrastEnhancement;
		public BitoneThresholdType BitoneThresholdType;
		public int ManualBitoneThreshold;
		public short EnableBackgroundOffset;
		public int BackgroundOffset;
		public int JpegQuality;
		public short Archive;
		public int Tag;
	}

	public enum DualStreamMode
	{
		Disabled = 0,
		TrueColor = 1,
		NonDroppedBitone = 2
	}

	/// <summary>
	/// Several names share a value: 8, 9 and 10 each appear twice. Enum.ToString on such a value
	/// can return either name, and a switch cannot list both labels for one value.
	/// </summary>
	public enum ExitPointEnum
	{
		L_EVENT_NOTINEXIT = 0,
		L_EVENT_INIT = 1,
		L_EVENT_ACQUIRE = 2,
		L_EVENT_DOCCHK = 3,
		L_EVENT_RESOLVE = 4,
		L_EVENT_PRESCORE = 7,
		L_EVENT_XPRINT = 5,
		L_EVENT_DOCDONE = 6,
		L_EVENT_PRECONVERTHDR = 8,
		L_EVENT_POSTCONVERTHDR = 9,
		L_EVENT_PRECONVERT = 10,
		/// <summary>
		/// This member has the same value, 9, as L_EVENT_POSTCONVERTHDR. In the same way,
		/// L_EVENT_PRECNVT equals L_EVENT_PRECONVERT (10) and L_EVENT_PRECORRECT_OMR equals
		/// L_EVENT_PRECONVERTHDR (8).
		/// </summary>
		L_EVENT_PRECONVERT_OMR = 9,
		L_EVENT_PRECNVT = 10,
		L_EVENT_POSTCONVERT = 11,
		L_EVENT_SHEETDONE = 12,
		L_EVENT_POSTDOCDONE = 13,
		L_EVENT_PRECORRECT = 14,
		L_EVENT_PRECORRECT_OMR = 8,
		L_EVENT_DOCLIP = 15,
		L_EVENT_DOCINIT = 16,
		L_EVENT_DOCCANCELLED = 17,
		L_EVENT_PRETERMINATE = 18,
		L_EVENT_SHEETSTACKED = 19,
		L_EVENT_SHEETINIT = 20,
		L_EVENT_SHEETCANCELLED = 21,
		L_EVENT_SHEETCOMPLETE = 22,
		L_EVENT_DOCCOMPLETE = 23,
		L_EVENT_SESSIONCOMPLETE = 24,
		L_EVENT_WAIT = 25,
		L_EVENT_DOCREJECTED = 26,
		L_EVENT_SCANNERBUTTONPRESSED = 27,
		L_EVENT_SERVERMESSAGEBOX = 28,
		L_EVENT_SCANNERSEARCH = 29,
		L_EVENT_SCANNERFOUND = 30,
		L_EVENT_SCANNERSEARCHCOMPLETE = 31,
		L_EVENT_ONERROR = 98,
		L_EVENT_CLEANUP = 99
	}

	public enum EditState
	{
		esPass = 0,
		esFail = 1,
		esReject = 2,
		esClear = 3,
		esOnlineCorr = 4
	}

	/// <summary>
	/// As a dual interface it can be called through the vtable or through IDispatch. Its DispIds
	/// must match the ones on ClipClass for both paths to reach the same method.
	/// </summary>
	[Guid("A223CE20-0C47-4CD3-82A3-74FBC6C824E6")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IClip
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string ImageFile);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		void WriteToStream([In]IStream pStream);
	}

	/// <summary>
	/// Extern methods marked InternalCall have no managed body. The runtime forwards each call to
	/// the underlying COM object, so a failure there comes back as a COM exception.
	/// </summary>
	[Guid("A5F96B9D-00D2-450D-B93D-FA5C7C06B79B")]
	[ComImport, ClassInterface(ClassInterfaceType.None)]
	public class ClipClass : IClip, Clip
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string ImageFile);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		public virtual extern void WriteToStream([In]IStream pStream);
	}

	/// <summary>
	/// Each operation comes in variants that take the region in different forms. Unnumbered
	/// variants take a ClipRegion, *2 variants take ClipAttributes, numbered integer variants take
	/// five loose values, and the side-only variants take just a SideOfSheet. Each operation
	/// returns a Clip, returns an IStream, or writes to a stream or a file.
	/// </summary>
	[Guid("42F41D84-2BBC-42CF-9915-01AE577505CF")]
	[ComImport, ClassInterface(ClassInterfaceType.None)]
	public class ClipHelperClass : IClipHelper, ClipHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern void WriteClipToFile([In]ref ClipRegion ClipRegion, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Clip GetClip([In]ref ClipRegion ClipRegion);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		public virtual extern void WriteClipToStream([In]ref ClipRegion ClipRegion, [In]IStream Stream);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		public virtual extern IStream GetClipAsStream([In]ref ClipRegion ClipRegion);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern void WriteClipToStream2([In]ref ClipAttributes ClipAttributes, [In]IStream Stream);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Clip GetClip2([In]ref ClipAttributes ClipAttributes);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
		public virtual extern IStream GetClipAsStream2([In]ref ClipAttributes ClipAttributes);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern void WriteClipToFile2([In]ref ClipAttributes ClipAttributes, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Clip GetClip3([In]int xStart, [In]int yStart, [In]int cxSpan, [In]int cySpan, [In]SideOfSheet SideOfSheet);

		/// <summary>
		/// Unlike GetClip3, the four coordinates here are passed by reference rather than by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Clip GetClip4([In]ref int xStart, [In]ref int yStart, [In]ref int cxSpan, [In]ref int cySpan, [In]SideOfSheet SideOfSheet);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		public virtual extern void WriteClipToFile3([In]int xStart, [In]int yStart, [In]int cxSpan, [In]int cySpan, [In]SideOfSheet SideOfSheet, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)]
		public virtual extern int EvaluateGraybox([In]ref ClipRegion ClipRegion);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002c)]
		public virtual extern int EvaluateGraybox2([In]ref ClipAttributes ClipAttributes);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002d)]
		public virtual extern int EvaluateGraybox3([In]int xStart, [In]int yStart, [In]int cxSpan, [In]int cySpan, [In]SideOfSheet SideOfSheet);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002e)]
		public virtual extern void GetImageInfo([In]ref ImageInfo pVal);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002f)]
		public virtual extern void WriteClipToStream3([In]int xStart, [In]int yStart, [In]int cxSpan, [In]int cySpan, [In]SideOfSheet SideOfSheet, [In]IStream Stream);

		/// <summary>
		/// No coordinates are given, so only the side of the sheet selects the source.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020030)]
		public virtual extern void WriteClipToStream4([In]SideOfSheet SideOfSheet, [In]IStream Stream);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020031)]
		public virtual extern void WriteClipToFile4([In]SideOfSheet SideOfSheet, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020032)]
		public virtual extern IStream GetClipAsStream3([In]int xStart, [In]int yStart, [In]int cxSpan, [In]int cySpan, [In]SideOfSheet SideOfSheet);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020033)]
		public virtual extern IStream GetClipAsStream4([In]SideOfSheet SideOfSheet);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Clip GetClip5([In]SideOfSheet SideOfSheet);
	}

	/// <summary>
	/// Opened from an AppDefFile together with either an IStream (Open) or a clip file path
	/// (Open2). After that, Read returns Clip objects until Close is called.
	/// </summary>
	[Guid("E93D8DD2-3E00-4041-B6D5-FFE4D9A84C13")]
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
	public class ClipReaderClass : IClipReader, ClipReader
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Open([In, MarshalAs(UnmanagedType.BStr)] string AppDefFile, [In]IStream BaseStream);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Clip Read();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void Close();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void Open2([In, MarshalAs(UnmanagedType.BStr)] string AppDefFile, [In, MarshalAs(UnmanagedType.BStr)] string ClipFile);
	}

	[Guid("49CA0EFA-47C1-4BC8-9469-7E1EE1520CD5")]
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
	public class ClipServerClass : IClipServer, ClipServer
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Open([In, MarshalAs(UnmanagedType.BStr)] string AppDefFile, [In, MarshalAs(UnmanagedType.BStr)] string MasterClipFile);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void Close();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern bool MoveNext();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern void Reset();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Clip GetClip([In]int Tag);
	}

	[Guid("FD576DE1-01D2-4C71-9872-B5843CF923B4")]
	[ComImport, ClassInterface(ClassInterfaceType.None)]
	public class ClipsClass : IClips, Clips, IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as a
		/// .NET IEnumerator, which is what lets foreach walk the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// The FHidden and FAggregatable flags affect only how type libraries and hosts see the class.
	/// Calls still go straight to the COM object.
	/// </summary>
	[Guid("A99008C2-EAA9-44ED-BA1A-22609361AB21")]
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FAggregatable), ComImport]
	public class DataServiceClass : IDataService, DataService
	{
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3)]
		public virtual extern void OpenAsync([In, MarshalAs(UnmanagedType.IDispatch)] object ClientContext, [In, MarshalAs(UnmanagedType.IDispatch)] object ClientCallback);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Close();

		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Document LoadDocument([In, MarshalAs(UnmanagedType.BStr)] string DataRecordInNCSFormat);

		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6)]
		public virtual extern bool ShowCorrectionDialog([In, MarshalAs(UnmanagedType.Interface)] Document Document);
	}

	[Guid("74C8CCE2-1EC8-405E-9BA4-224FB072C901")]
	[ComImport, ClassInterface(ClassInterfaceType.None)]
	public class DocumentClass : IDocument, Document
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ExecuteQuery([In, MarshalAs(UnmanagedType.BStr)] string SQLStatement);
	}

	// The type is a .NET implementation of the COM source interface. 
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IServerEvents_SinkHelper : _IServerEvents
	{
		/// <summary>
		/// Advise writes the cookie and the provider sets the delegate right after. The cookie stays 0
		/// until then.
		/// </summary>
		public _IServerEvents_LoadManagedUserExitEventHandler m_LoadManagedUserExitDelegate;
		public int m_dwCookie;

		/// <summary>
		/// Internal, so only this assembly creates sinks. Both fields start empty until
		/// add_LoadManagedUserExit fills them.
		/// </summary>
		internal _IServerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_LoadManagedUserExitDelegate = null;
		}

		#region _IServerEvents Members



		/// <summary>
		/// The COM source calls this through _IServerEvents. Each sink forwards to its own single
		/// delegate, so one event fans out through every advised sink.
		/// </summary>
		public void LoadManagedUserExit()
		{
			if (m_LoadManagedUserExitDelegate != null)
			m_LoadManagedUserExitDelegate();
		}



		#endregion
	}

	internal sealed partial class _IServerEvents_EventProvider : _IServerEvents_Event, IDisposable
	{
		#region private parts

		// Work objects.
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds one sink per successful add, in subscription order. It is null until Init runs and
		/// is null again after the last removal, which is what remove_LoadManagedUserExit tests.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value here means "not connected", and it makes the next add run Init again.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		// Method used to initialize the members used by this object.
		private void Init()
		{
			// Passed to FindConnectionPoint as the IID of the outgoing event interface.
			Guid aUID = typeof(_IServerEvents).GUID;

			// The container is held only weakly, so it is read through Target at the moment of
			// first subscription rather than at construction.
			IConnectionPointContainer cpc = (IConnectionPointContainer)m_wkConnectionPointContainer.
							 Target;
			// FindConnectionPoint fills m_ConnectionPoint through its out parameter, which is what
			// marks the provider as connected.
			cpc.FindConnectionPoint(ref aUID, out m_ConnectionPoint);

			m_aEventSinkHelpers = new ArrayList();
		}


		#endregion


		#region _IServerEvents_Event Members

		/// <summary>
		/// Subscribing always creates and advises a fresh sink. Adding the same delegate twice
		/// therefore creates two sinks, and each event reaches that delegate twice.
		/// </summary>
		public void add_LoadManagedUserExit(_IServerEvents_LoadManagedUserExitEventHandler value)
		{
			// Add and remove both lock the provider, so Init, the sink list and the connection
			// point are never changed by two callers at once.
			lock(this)
			{
			// Init runs lazily, either on first use or again after the last removal has dropped
			// the connection point.
			if (m_ConnectionPoint == null)
				Init();

			_IServerEvents_SinkHelper aSinkHelper = new _IServerEvents_SinkHelper();

			// Advise the connection point.
			// The sink is advised before its delegate is set. An event arriving in between finds a
			// null delegate and is dropped by the null check in LoadManagedUserExit. The cookie is
			// the only key Unadvise accepts for this sink.
			m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);
			aSinkHelper.m_LoadManagedUserExitDelegate = value;

			// Keep track of this sink.
			m_aEventSinkHelpers.Add(aSinkHelper);
			}
		}

		/// <summary>
		/// A delegate that matches no sink leaves everything unchanged. For a duplicated delegate,
		/// each call removes only the first matching sink.
		/// </summary>
		public void remove_LoadManagedUserExit(_IServerEvents_LoadManagedUserExitEventHandler value)
		{
			lock(this)
			{
			// If a connection point was ever requested, then we must have 
			// sink helpers that we have to look through.
			if (m_aEventSinkHelpers != null)
			{
				// Iterate over the sink helpers to find the one that matches the
				// value passed in.
				int nCount = m_aEventSinkHelpers.Count;
				// nCount is read before the loop. The loop breaks right after RemoveAt, so the
				// shifted indexes are never visited.
				for (int i = 0; i < nCount; i++)
				{
					_IServerEvents_SinkHelper aSinkHelper = 
									 (_IServerEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Delegate Equals compares the target and the method, so an equivalent
					// delegate built separately still matches.
					if (aSinkHelper.m_LoadManagedUserExitDelegate != null && 
						 aSinkHelper.m_LoadManagedUserExitDelegate.Equals(value))
					{
						// Remove the sink helper from the list.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise the corresponding sink.
						this.m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

						// If we don't have anymore sink then clean up.
						if (nCount == 1)
						{
							// nCount is 1 only when this sink was the last one. Releasing the
							// point and nulling both fields returns the provider to its
							// unconnected state.
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}

						// Break.
						break;
					}
				}
			}
			}
		}


		#endregion

		#region Constructor
		/// <summary>
		/// Casting a COM object to IConnectionPointContainer queries for that interface. An object
		/// that lacks it raises InvalidCastException here rather than at first subscription.
		/// </summary>
		public _IServerEvents_EventProvider(object pObj)
		{
			this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pObj, false);
		}
		#endregion

		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
