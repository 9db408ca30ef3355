/*
 * Declares a dispatch-only COM interface with one hidden, parameterless callback and a matching
 * managed-only delegate.
 */
using System.Runtime.InteropServices;

namespace ScanToolsPlusLink
{
    [ComImport]
    [Guid("8DE73882-0054-42EF-AC70-E919B57F3B93")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IServerEvents
    {
        /// <summary>
        /// Bound through IDispatch by DispId 1, so the id, not the name, must agree with the
        /// caller.
        /// </summary>
        [DispId(1)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void LoadManagedUserExit();
    }

    /// <summary>Delegate declaration for the 'LoadManagedUserExit' event.</summary>
    [ComVisible(false)]
    public delegate void _IServerEvents_LoadManagedUserExitEventHandler();
}
