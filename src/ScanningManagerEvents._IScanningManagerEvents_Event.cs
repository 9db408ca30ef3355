/*
 * Turns each event subscription on a ScanningManager into one COM sink advised on the server's
 * connection point for _IScanningManagerEvents. Add finds the connection point on first use,
 * creates a sink helper, advises it and keeps it in a list. The server calls every advised sink
 * for each event it fires, and a sink forwards only when its stored delegate is of that event's
 * type. Remove unadvises the first matching sink and releases the connection point once the list
 * is empty; Dispose unadvises all that remain. The connection point and the sink list are shared
 * state, both guarded by a lock on the provider, and both are null until the first add and again
 * after release.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ScanToolsPlusLink
{
    /// <summary>
    /// The event side of _IScanningManagerEvents, one event per member, implemented by
    /// ScanningManagerClass; the runtime hands subscriptions to the provider named here,
    /// constructed with the server object.
    /// </summary>
    [ComEventInterface(typeof(_IScanningManagerEvents), typeof(_IScanningManagerEvents_EventProvider))]
    [ComVisible(false)]
    public interface _IScanningManagerEvents_Event
    {
        /// <summary>
        /// The seven On-prefixed events pass the server's own output objects or an int; the other
        /// 26 pass a ScanEventArgs. Each event has a delegate type of its own, and that type is the
        /// only thing a sink uses to tell which event its handler belongs to.
        /// </summary>
        event _IScanningManagerEvents_OnDocCompleteEventHandler OnDocComplete;
        event _IScanningManagerEvents_OnSheetAtPrintHeadEventHandler OnSheetAtPrintHead;
        event _IScanningManagerEvents_OnSessionCompleteEventHandler OnSessionComplete;
        event _IScanningManagerEvents_OnScanErrorEventHandler OnScanError;
        event _IScanningManagerEvents_OnGeneralErrorEventHandler OnGeneralError;
        event _IScanningManagerEvents_OnDiagDataAvailableEventHandler OnDiagDataAvailable;
        event _IScanningManagerEvents_OnScannerButtonPressedEventHandler OnScannerButtonPressed;
        event _IScanningManagerEvents_SessionInitEventHandler SessionInit;
        event _IScanningManagerEvents_SheetAcquiredEventHandler SheetAcquired;
        event _IScanningManagerEvents_FormIdentifiedEventHandler FormIdentified;
        event _IScanningManagerEvents_ResolvedEventHandler Resolved;
        event _IScanningManagerEvents_PreScoreEventHandler PreScore;
        event _IScanningManagerEvents_XPrintEventHandler XPrint;
        event _IScanningManagerEvents_ClipEventHandler Clip;
        event _IScanningManagerEvents_DocStackedEventHandler DocStacked;
        /// <summary>
        /// A separate event from OnDocComplete, with its own delegate type: a handler added to one
        /// never hears the other.
        /// </summary>
        event _IScanningManagerEvents_DocCompleteEventHandler DocComplete;
        event _IScanningManagerEvents_DocRejectedEventHandler DocRejected;
        event _IScanningManagerEvents_DiagDataAvailableEventHandler DiagDataAvailable;
        event _IScanningManagerEvents_ServerMessageBoxEventHandler ServerMessageBox;
        event _IScanningManagerEvents_ScanErrorEventHandler ScanError;
        event _IScanningManagerEvents_ScannerButtonPressedEventHandler ScannerButtonPressed;
        event _IScanningManagerEvents_SessionCompleteEventHandler SessionComplete;
        event _IScanningManagerEvents_DocInitEventHandler DocInit;
        event _IScanningManagerEvents_DocCancelledEventHandler DocCancelled;
        event _IScanningManagerEvents_PreTerminateEventHandler PreTerminate;
        event _IScanningManagerEvents_SheetStackedEventHandler SheetStacked;
        event _IScanningManagerEvents_SheetCancelledEventHandler SheetCancelled;
        event _IScanningManagerEvents_SheetInitEventHandler SheetInit;
        event _IScanningManagerEvents_SheetCompleteEventHandler SheetComplete;
        event _IScanningManagerEvents_ScannerSearchEventHandler ScannerSearch;
        event _IScanningManagerEvents_ScannerFoundEventHandler ScannerFound;
        event _IScanningManagerEvents_WaitEventHandler Wait;
        event _IScanningManagerEvents_ScannerSearchCompleteEventHandler ScannerSearchComplete;
    }

    /// <summary>
    /// One sink is advised per handler added; each member calls the handler when it is the one of
    /// that event, and ignores the call otherwise.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IScanningManagerEvents_SinkHelper : _IScanningManagerEvents
    {
        /// <summary>
        /// The one handler this sink forwards to; its runtime type decides which member forwards
        /// and which ones ignore the call.
        /// </summary>
        public Delegate m_Delegate;
        /// <summary>
        /// Cookie returned by Advise and needed by Unadvise; it stays 0 until the sink has been
        /// advised.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Only the provider creates sinks, one per handler added.
        /// </summary>
        internal _IScanningManagerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_Delegate = null;
        }

        /// <summary>
        /// The as cast yields null for a handler of any other event, so ?.Invoke does nothing. For
        /// example, with handlers on DocComplete and SheetAcquired, both sinks receive a
        /// DocComplete call, but only the DocComplete sink's delegate survives the cast. A call
        /// that arrives before m_Delegate is set is likewise a no-op.
        /// </summary>
        public void OnDocComplete(DocOutput docO) { (m_Delegate as _IScanningManagerEvents_OnDocCompleteEventHandler)?.Invoke(docO); }
        public void OnSheetAtPrintHead(SheetOutput sheetO) { (m_Delegate as _IScanningManagerEvents_OnSheetAtPrintHeadEventHandler)?.Invoke(sheetO); }
        public void OnSessionComplete() { (m_Delegate as _IScanningManagerEvents_OnSessionCompleteEventHandler)?.Invoke(); }
        public void OnScanError(scanErrors scanErrors) { (m_Delegate as _IScanningManagerEvents_OnScanErrorEventHandler)?.Invoke(scanErrors); }
        public void OnGeneralError(GeneralError genError) { (m_Delegate as _IScanningManagerEvents_OnGeneralErrorEventHandler)?.Invoke(genError); }
        public void OnDiagDataAvailable(omrBuffer diagData) { (m_Delegate as _IScanningManagerEvents_OnDiagDataAvailableEventHandler)?.Invoke(diagData); }
        /// <summary>
        /// The int the server sends is handed on unchanged.
        /// </summary>
        public void OnScannerButtonPressed(int ButtonPressed) { (m_Delegate as _IScanningManagerEvents_OnScannerButtonPressedEventHandler)?.Invoke(ButtonPressed); }
        public void SessionInit(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_SessionInitEventHandler)?.Invoke(ScanEventArgs); }
        public void SheetAcquired(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_SheetAcquiredEventHandler)?.Invoke(ScanEventArgs); }
        public void FormIdentified(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_FormIdentifiedEventHandler)?.Invoke(ScanEventArgs); }
        public void Resolved(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_ResolvedEventHandler)?.Invoke(ScanEventArgs); }
        public void PreScore(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_PreScoreEventHandler)?.Invoke(ScanEventArgs); }
        public void XPrint(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_XPrintEventHandler)?.Invoke(ScanEventArgs); }
        public void Clip(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_ClipEventHandler)?.Invoke(ScanEventArgs); }
        public void DocStacked(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_DocStackedEventHandler)?.Invoke(ScanEventArgs); }
        public void DocComplete(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_DocCompleteEventHandler)?.Invoke(ScanEventArgs); }
        public void DocRejected(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_DocRejectedEventHandler)?.Invoke(ScanEventArgs); }
        public void DiagDataAvailable(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_DiagDataAvailableEventHandler)?.Invoke(ScanEventArgs); }
        public void ServerMessageBox(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_ServerMessageBoxEventHandler)?.Invoke(ScanEventArgs); }
        public void ScanError(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_ScanErrorEventHandler)?.Invoke(ScanEventArgs); }
        public void ScannerButtonPressed(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_ScannerButtonPressedEventHandler)?.Invoke(ScanEventArgs); }
        public void SessionComplete(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_SessionCompleteEventHandler)?.Invoke(ScanEventArgs); }
        public void DocInit(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_DocInitEventHandler)?.Invoke(ScanEventArgs); }
        public void DocCancelled(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_DocCancelledEventHandler)?.Invoke(ScanEventArgs); }
        public void PreTerminate(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_PreTerminateEventHandler)?.Invoke(ScanEventArgs); }
        public void SheetStacked(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_SheetStackedEventHandler)?.Invoke(ScanEventArgs); }
        public void SheetCancelled(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_SheetCancelledEventHandler)?.Invoke(ScanEventArgs); }
        public void SheetInit(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_SheetInitEventHandler)?.Invoke(ScanEventArgs); }
        public void SheetComplete(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_SheetCompleteEventHandler)?.Invoke(ScanEventArgs); }
        public void ScannerSearch(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_ScannerSearchEventHandler)?.Invoke(ScanEventArgs); }
        public void ScannerFound(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_ScannerFoundEventHandler)?.Invoke(ScanEventArgs); }
        public void Wait(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_WaitEventHandler)?.Invoke(ScanEventArgs); }
        public void ScannerSearchComplete(ScanEventArgs ScanEventArgs) { (m_Delegate as _IScanningManagerEvents_ScannerSearchCompleteEventHandler)?.Invoke(ScanEventArgs); }
    }

    /// <summary>
    /// Built by the runtime with the server object as the argument. It keeps no handler list of its
    /// own: the sink list is the subscription state.
    /// </summary>
    internal sealed class _IScanningManagerEvents_EventProvider : _IScanningManagerEvents_Event, IDisposable
    {
        // The container is held weakly, so subscribing does not keep the COM event source alive.
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sinks in the order their handlers were added; Dispose unadvises them in this order.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means nothing has been found yet or the point has been released; Add uses this to
        /// decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast throws InvalidCastException right here, at construction, if the object is not a
        /// connection point container.
        /// </summary>
        public _IScanningManagerEvents_EventProvider(object pObj)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pObj, false);
        }

        /// <summary>
        /// Every accessor passes its handler as a plain Delegate, so the handler's type is the only
        /// thing that still identifies the event.
        /// </summary>
        public event _IScanningManagerEvents_OnDocCompleteEventHandler OnDocComplete { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_OnSheetAtPrintHeadEventHandler OnSheetAtPrintHead { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_OnSessionCompleteEventHandler OnSessionComplete { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_OnScanErrorEventHandler OnScanError { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_OnGeneralErrorEventHandler OnGeneralError { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_OnDiagDataAvailableEventHandler OnDiagDataAvailable { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_OnScannerButtonPressedEventHandler OnScannerButtonPressed { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_SessionInitEventHandler SessionInit { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_SheetAcquiredEventHandler SheetAcquired { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_FormIdentifiedEventHandler FormIdentified { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_ResolvedEventHandler Resolved { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_PreScoreEventHandler PreScore { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_XPrintEventHandler XPrint { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_ClipEventHandler Clip { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_DocStackedEventHandler DocStacked { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_DocCompleteEventHandler DocComplete { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_DocRejectedEventHandler DocRejected { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_DiagDataAvailableEventHandler DiagDataAvailable { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_ServerMessageBoxEventHandler ServerMessageBox { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_ScanErrorEventHandler ScanError { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_ScannerButtonPressedEventHandler ScannerButtonPressed { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_SessionCompleteEventHandler SessionComplete { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_DocInitEventHandler DocInit { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_DocCancelledEventHandler DocCancelled { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_PreTerminateEventHandler PreTerminate { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_SheetStackedEventHandler SheetStacked { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_SheetCancelledEventHandler SheetCancelled { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_SheetInitEventHandler SheetInit { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_SheetCompleteEventHandler SheetComplete { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_ScannerSearchEventHandler ScannerSearch { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_ScannerFoundEventHandler ScannerFound { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_WaitEventHandler Wait { add { Add(value); } remove { Remove(value); } }
        public event _IScanningManagerEvents_ScannerSearchCompleteEventHandler ScannerSearchComplete { add { Add(value); } remove { Remove(value); } }

        // Looks up the connection point of _IScanningManagerEvents, on the first add and again
        // after the last remove has released it.
        private void Init()
        {
            // The source interface's own Guid selects which connection point the container
            // returns.
            Guid aUID = typeof(_IScanningManagerEvents).GUID;
            IConnectionPointContainer cpc = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            // The out argument writes straight into the field, which stays non-null until Release.
            cpc.FindConnectionPoint(ref aUID, out m_ConnectionPoint);
            // A fresh list replaces the null one left by Release, so a provider can be emptied and
            // reused.
            m_aEventSinkHelpers = new ArrayList();
        }

        private void Add(Delegate value)
        {
            // Serialises Add, Remove and Dispose on the same provider, so the null checks and list
            // changes cannot interleave.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _IScanningManagerEvents_SinkHelper aSinkHelper = new _IScanningManagerEvents_SinkHelper();
                // Advise runs before the delegate is stored; any call that arrives in between
                // finds m_Delegate null and is ignored. The cookie goes directly into the sink
                // that will need it for Unadvise.
                m_ConnectionPoint.Advise(aSinkHelper, out aSinkHelper.m_dwCookie);
                aSinkHelper.m_Delegate = value;
                // The list index follows add order. For example, sinks advised as cookies 1, 2, 3
                // and 4 with 3 removed leave Dispose to unadvise 1, 2 and 4.
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
        }

        // Unadvises the first sink whose handler equals value. The same method added to two events
        // gives two handlers; Mono's Delegate.Equals ignores the delegate type, so it is compared too.
        private void Remove(Delegate value)
        {
            lock (this)
            {
                // A remove before any add, or after release, returns without touching the server
                // or asking for the connection point.
                if (m_aEventSinkHelpers == null)
                    return;

                // Only the first match goes, so a handler added twice needs two removes.
                for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                {
                    _IScanningManagerEvents_SinkHelper aSinkHelper = (_IScanningManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (aSinkHelper.m_Delegate != null && aSinkHelper.m_Delegate.Equals(value) && aSinkHelper.m_Delegate.GetType() == value.GetType())
                    {
                        // The sink is dropped from the list before Unadvise is called, so the
                        // empty-list check that follows counts it as gone.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                        // Releasing at zero means the next Add runs Init again and gets a new
                        // connection point.
                        if (m_aEventSinkHelpers.Count == 0)
                            Release();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Nulls both fields together so that Add re-initialises and Remove returns early, instead
        /// of either one using a released point.
        /// </summary>
        private void Release()
        {
            Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
        }

        /// <summary>
        /// Unadvises every sink still listed, in add order, then releases. With nothing added, or
        /// on a second call, the connection point is null and only the finaliser suppression runs.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IScanningManagerEvents_SinkHelper aSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                    Release();
                }
            }
            GC.SuppressFinalize(this);
        }
    }
}
