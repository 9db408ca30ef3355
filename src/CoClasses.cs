/*
 * Declares one interface per server coclass, so that client code names the interface while the
 * runtime activates the paired class. Each interface adds no members of its own: it extends the
 * matching I-prefixed interface and repeats that interface's Guid, so a cast to either lands on
 * the same COM interface. InteropDeclarationTests checks each of these pairings and that no
 * imported class lacks such an interface.
 */
namespace ScanToolsPlusLink
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each carries the Guid of its default interface and names its coclass,
    /// so that <c>new X()</c> creates <c>XClass</c> in the server.
    /// </summary>
    [ComImport, Guid("A223CE20-0C47-4CD3-82A3-74FBC6C824E6"), CoClass(typeof(ClipClass))]
    public interface Clip : IClip
    {
    }

    [ComImport, Guid("C88AFF2F-1747-45C3-BEE4-8C6E7AB2B017"), CoClass(typeof(ClipHelperClass))]
    public interface ClipHelper : IClipHelper
    {
    }

    [ComImport, Guid("F874C0B8-87E4-4E32-B607-A6586D8767A3"), CoClass(typeof(ClipReaderClass))]
    public interface ClipReader : IClipReader
    {
    }

    [ComImport, Guid("56BA89D8-D69F-4492-A437-097F6CF7E04A"), CoClass(typeof(ClipServerClass))]
    public interface ClipServer : IClipServer
    {
    }

    [ComImport, Guid("771081FF-64B2-4236-92A0-2C7AF37F4865"), CoClass(typeof(ClipsClass))]
    public interface Clips : IClips
    {
    }

    [ComImport, Guid("9F120C56-4B08-4BB9-BD17-D0B075FF4C6E"), CoClass(typeof(DataServiceClass))]
    public interface DataService : IDataService
    {
    }

    [ComImport, Guid("33894F8C-C82F-4237-9E91-44D02E6DF7D1"), CoClass(typeof(DocumentClass))]
    public interface Document : IDocument
    {
    }

    [ComImport, Guid("35A97BA4-BF40-456F-B9EA-D631D9F27D32"), CoClass(typeof(OmrHelperClass))]
    public interface OmrHelper : IOmrHelper
    {
    }

    [ComImport, Guid("953E9140-C536-4E3B-9CE7-99D593BE06B7"), CoClass(typeof(ScanEventArgsClass))]
    public interface ScanEventArgs : IScanEventArgs
    {
    }

    [ComImport, Guid("C453E2D4-388C-4170-AF42-8B189C0B9AA3"), CoClass(typeof(ScannerClass))]
    public interface Scanner : IScanner
    {
    }

    /// <summary>
    /// The only one that also extends an event interface, so handlers can be added straight to a
    /// ScanningManager, as the example program does, and reach the event provider.
    /// </summary>
    [ComImport, Guid("39A30752-09E7-4FA8-B1CF-B27B6FFEABD7"), CoClass(typeof(ScanningManagerClass))]
    public interface ScanningManager : IScanningManager, _IScanningManagerEvents_Event
    {
    }

    [ComImport, Guid("DFC6245C-1116-485E-B5FD-1570DA93F50D"), CoClass(typeof(SheetClass))]
    public interface Sheet : ISheet
    {
    }

    /// <summary>
    /// Lower-case names stand as they are; the default interface IOmrBuffer differs only in case,
    /// and the declaration tests match names ignoring case for this reason.
    /// </summary>
    [ComImport, Guid("B5F1A14E-4502-41C1-BC5F-35DB8AC2BD50"), CoClass(typeof(omrBufferClass))]
    public interface omrBuffer : IOmrBuffer
    {
    }

    [ComImport, Guid("5711001B-0B65-4425-A05F-4C6055B22553"), CoClass(typeof(scanErrorsClass))]
    public interface scanErrors : IScanErrors
    {
    }
}
