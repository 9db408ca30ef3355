using System.Runtime.InteropServices;

namespace ScanToolsPlusLink
{
    /// <summary>
    /// The event side of _IServerEvents; the runtime hands subscriptions to the provider named
    /// here, constructed with the server object.
    /// </summary>
    [ComEventInterface(typeof(_IServerEvents), typeof(_IServerEvents_EventProvider))]
    [ComVisible(false)]
    public interface _IServerEvents_Event
    {
        void add_LoadManagedUserExit(_IServerEvents_LoadManagedUserExitEventHandler value);

        void remove_LoadManagedUserExit(_IServerEvents_LoadManagedUserExitEventHandler value);
    }

    internal sealed partial class _IServerEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still advised and releases the connection
        /// point, as remove does after the last sink.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;

                foreach (_IServerEvents_SinkHelper aSinkHelper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
