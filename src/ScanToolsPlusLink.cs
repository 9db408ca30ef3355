/*
 * Declares .NET views of COM interfaces so managed code can call a COM component's objects
 * directly. Each interface is marked ComImport with a fixed GUID, so the runtime matches it to the
 * component's interface by that identity rather than by name. Each is dual, so a call can go
 * through the vtable or through IDispatch using the DispId numbers given. Marshaling attributes on
 * parameters and returns fix how strings, streams, arrays and objects cross the boundary. Members
 * pass Clip, Document and other shown-by-name types, which links the interfaces into one object
 * model.
 */
namespace ScanToolsPlusLink
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// For a ComImport interface, declaration order sets the vtable slot each method binds to.
    /// Reordering or inserting members would route early-bound calls to the wrong function, while
    /// DispId values are used only by late-bound calls.
    /// </summary>
    [ComImport, Guid("F874C0B8-87E4-4E32-B607-A6586D8767A3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClipReader
    {
        /// <summary>
        /// The definition file path goes as a BSTR, and the clip data arrives through a COM IStream
        /// rather than a path. Open2 takes both inputs as file paths instead.
        /// </summary>
        [DispId(1)]
        void Open([In, MarshalAs(UnmanagedType.BStr)] string AppDefFile, [In] IStream BaseStream);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Clip Read();
        [DispId(3)]
        void Close();
        [DispId(4)]
        void Open2([In, MarshalAs(UnmanagedType.BStr)] string AppDefFile, [In, MarshalAs(UnmanagedType.BStr)] string ClipFile);
    }
    
    [ComImport, Guid("56BA89D8-D69F-4492-A437-097F6CF7E04A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClipServer
    {
        [DispId(1)]
        void Open([In, MarshalAs(UnmanagedType.BStr)] string AppDefFile, [In, MarshalAs(UnmanagedType.BStr)] string MasterClipFile);
        [DispId(3)]
        void Close();
        [DispId(4)]
        bool MoveNext();
        [DispId(6)]
        void Reset();
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Clip GetClip([In] int Tag);
    }
    
    [ComImport, Guid("771081FF-64B2-4236-92A0-2C7AF37F4865"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClips : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler converts the
        /// component's IEnumVARIANT into a .NET IEnumerator, so foreach works over the collection.
        /// The empty cookie gives the marshaler no extra configuration.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, 
            MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler), 
            MarshalCookie="")]
        IEnumerator GetEnumerator();
    }
    
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | (TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)), Guid("9F120C56-4B08-4BB9-BD17-D0B075FF4C6E")]
    public interface IDataService
    {
        /// <summary>
        /// FHidden keeps these members out of type-library browsers but does not change how calls
        /// are made. Both arguments are marshaled as IDispatch, so any object passed must be
        /// exposable through IDispatch.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3)]
        void OpenAsync([In, MarshalAs(UnmanagedType.IDispatch)] object ClientContext, [In, MarshalAs(UnmanagedType.IDispatch)] object ClientCallback);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4)]
        void Close();

        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document LoadDocument([In, MarshalAs(UnmanagedType.BStr)] string DataRecordInNCSFormat);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6)]
        bool ShowCorrectionDialog([In, MarshalAs(UnmanagedType.Interface)] Document Document);
    }
    
    [ComImport, Guid("33894F8C-C82F-4237-9E91-44D02E6DF7D1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDocument
    {
        /// <summary>
        /// The statement and its result both cross as BSTR strings. This declaration imposes no
        /// format on either.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExecuteQuery([In, MarshalAs(UnmanagedType.BStr)] string SQLStatement);
    }
    
    [ComImport, Guid("B5F1A14E-4502-41C1-BC5F-35DB8AC2BD50"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOmrBuffer
    {
        /// <summary>
        /// Both arguments are plain 32-bit ints: the first acts as a flag, and the window handle
        /// travels as an integer rather than a pointer-sized value.
        /// </summary>
        [DispId(5)]
        void Display([In] int bDispReadLevels, [In] int hwnd);
        /// <summary>
        /// DispIds of the form 0x6002xxxx are the values type-library compilers assign when no id
        /// is written. Changing them would break only late-bound callers.
        /// </summary>
        [DispId(0x60020005)]
        BubbleValue GetBubble([In] int Cell, [In] int Track, [In] SideOfSheet sos);
        [DispId(0x60020007)]
        void SetBubble([In] int Cell, [In] int Track, [In] SideOfSheet sos, [In] BubbleValue Value);
    }
    
    [ComImport, Guid("35A97BA4-BF40-456F-B9EA-D631D9F27D32"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOmrHelper
    {
        [DispId(0x60020001)]
        void BuildBubble([In] int Cell, [In] int Track, [In] SideOfSheet sos, [In] BubbleType bt);
        /// <summary>
        /// SpecialName with the let_ prefix marks each of these as a by-value property put. Each
        /// one passes the Location array as a SAFEARRAY of VT_RECORD, so Location's layout must
        /// match the component's record definition.
        /// </summary>
        [SpecialName, DispId(0x60020002)]
        void let_FrontTimingMarks([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] ref Location[] pVal);
        [SpecialName, DispId(0x60020005)]
        void let_BackTimingMarks([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] ref Location[] pVal);
        [SpecialName, DispId(0x60020008)]
        void let_FrontBubbleOffsets([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] ref Location[] pVal);
        [SpecialName, DispId(0x6002000B)]
        void let_BackBubbleOffsets([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] ref Location[] pVal);
    }
    
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("5711001B-0B65-4425-A05F-4C6055B22553")]
    public interface IScanErrors : IEnumerable
    {
        /// <summary>
        /// This enumerator follows the same pattern as IClips: DISPID_NEWENUM plus the IEnumVARIANT
        /// custom marshaler, so foreach can walk the scan errors.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler), MarshalCookie="")]
        IEnumerator GetEnumerator();
    }
    
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("953E9140-C536-4E3B-9CE7-99D593BE06B7")]
    public interface IScanEventArgs
    {
        /// <summary>
        /// The field name crosses as a BSTR. The returned bool uses the default marshaling for a
        /// COM interface method.
        /// </summary>
        [DispId(14)]
        bool IsFieldResolved([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
    }
    
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C453E2D4-388C-4170-AF42-8B189C0B9AA3")]
    public interface IScanner
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        HardwareConfig GetScannerConfig();
    }
    
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C88AFF2F-1747-45C3-BEE4-8C6E7AB2B017")]
    public interface IClipHelper
    {
        /// <summary>
        /// The clip methods come in families that differ only in how the region is described: a
        /// ClipRegion struct, a ClipAttributes struct, explicit start, span and side, or the side
        /// alone. Each family can return a Clip, return an IStream, write to a caller's IStream, or
        /// write to a file.
        /// </summary>
        [DispId(6)]
        void WriteClipToFile([In] ref ClipRegion ClipRegion, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Clip GetClip([In] ref ClipRegion ClipRegion);
        [DispId(8)]
        void WriteClipToStream([In] ref ClipRegion ClipRegion, [In] IStream Stream);
        [DispId(12)]
        IStream GetClipAsStream([In] ref ClipRegion ClipRegion);
        [DispId(14)]
        void WriteClipToStream2([In] ref ClipAttributes ClipAttributes, [In] IStream Stream);
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Clip GetClip2([In] ref ClipAttributes ClipAttributes);
        [DispId(16)]
        IStream GetClipAsStream2([In] ref ClipAttributes ClipAttributes);
        [DispId(17)]
        void WriteClipToFile2([In] ref ClipAttributes ClipAttributes, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// GetClip3 takes the start point and span by value, while GetClip4 takes the same four
        /// values by reference.
        /// </summary>
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Clip GetClip3([In] int xStart, [In] int yStart, [In] int cxSpan, [In] int cySpan, [In] SideOfSheet SideOfSheet);
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Clip GetClip4([In] ref int xStart, [In] ref int yStart, [In] ref int cxSpan, [In] ref int cySpan, [In] SideOfSheet SideOfSheet);
        [DispId(20)]
        void WriteClipToFile3([In] int xStart, [In] int yStart, [In] int cxSpan, [In] int cySpan, [In] SideOfSheet SideOfSheet, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// EvaluateGraybox has the same three region forms as the clip methods and returns a plain
        /// int.
        /// </summary>
        [DispId(0x6002002B)]
        int EvaluateGraybox([In] ref ClipRegion ClipRegion);
        [DispId(0x6002002C)]
        int EvaluateGraybox2([In] ref ClipAttributes ClipAttributes);
        [DispId(0x6002002D)]
        int EvaluateGraybox3([In] int xStart, [In] int yStart, [In] int cxSpan, [In] int cySpan, [In] SideOfSheet SideOfSheet);
        /// <summary>
        /// ImageInfo is passed by reference into GetImageInfo.
        /// </summary>
        [DispId(0x6002002E)]
        void GetImageInfo([In] ref ImageInfo pVal);
        [DispId(0x6002002F)]
        void WriteClipToStream3([In] int xStart, [In] int yStart, [In] int cxSpan, [In] int cySpan, [In] SideOfSheet SideOfSheet, [In] IStream Stream);
        [DispId(0x60020030)]
        void WriteClipToStream4([In] SideOfSheet SideOfSheet, [In] IStream Stream);
        [DispId(0x60020031)]
        void WriteClipToFile4([In] SideOfSheet SideOfSheet, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x60020032)]
        IStream GetClipAsStream3([In] int xStart, [In] int yStart, [In] int cxSpan, [In] int cySpan, [In] SideOfSheet SideOfSheet);
        [DispId(0x60020033)]
        IStream GetClipAsStream4([In] SideOfSheet SideOfSheet);
        [DispId(0x60020034)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Clip GetClip5([In] SideOfSheet SideOfSheet);
    }
}
