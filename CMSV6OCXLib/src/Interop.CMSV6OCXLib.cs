/*
 * Connects the control's COM event source to .NET delegates through one COM connection point. The
 * provider is built around the control object, cast to IConnectionPointContainer. The first add_
 * call looks up the connection point. After that, each handler added gets a new sink helper, which
 * is registered with Advise and kept in a list along with the cookie Advise returns. The COM
 * source calls the sink's interface methods, and each sink passes the call to the one delegate it
 * holds. Removal and Dispose unadvise by cookie. When no sinks remain, the connection point is
 * released and the state is reset, so the next add_ runs Init again.
 */
namespace CMSV6OCXLib
{
    using System.Runtime.InteropServices;



    /// <summary>
    /// This is the sink object passed to IConnectionPoint.Advise; the COM source calls its
    /// _DCMSV6OCXEvents methods. Each add_ method of the provider creates a new helper and sets
    /// only one delegate field on it. So in practice a helper answers one event kind and ignores
    /// callbacks for the others.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DCMSV6OCXEvents_SinkHelper : _DCMSV6OCXEvents
    {
        /// <summary>
        /// There is one delegate slot per event kind. A null slot turns the matching callback into
        /// a no-op. The provider's remove_ methods use Equals on these same fields to find the
        /// helper to unadvise.
        /// </summary>
        public _DCMSV6OCXEvents_ClickViewWndEventHandler m_ClickViewWndDelegate = null;
        public _DCMSV6OCXEvents_DBClickViewWndEventHandler m_DBClickViewWndDelegate = null;
        public _DCMSV6OCXEvents_RClickViewWndEventHandler m_RClickViewWndDelegate = null;
        public _DCMSV6OCXEvents_RecSearchEventEventHandler m_RecSearchEventDelegate = null;
        public _DCMSV6OCXEvents_RecSearchMsgEventEventHandler m_RecSearchMsgEventDelegate = null;
        public _DCMSV6OCXEvents_DownFileEventEventHandler m_DownFileEventDelegate = null;
        public _DCMSV6OCXEvents_GpsStateEventEventHandler m_GpsStateEventDelegate = null;
        public _DCMSV6OCXEvents_SnapshotDevEventEventHandler m_SnapshotDevEventDelegate = null;
        public _DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler m_GetDevNetFlowStatisticsDelegate = null;
        public _DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler m_SetDevNetFlowStatisticsDelegate = null;
        /// <summary>
        /// Holds the cookie Advise returned for this helper. The provider's add_ methods store it
        /// right after Advise, and Dispose and the remove_ methods pass it back to Unadvise. It
        /// stays zero until then.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// The constructor is internal, so sinks are created by the provider within this assembly,
        /// one per add_ call.
        /// </summary>
        internal _DCMSV6OCXEvents_SinkHelper()
        {
        }

        // Methods
        public void ClickViewWnd(int nChannelOrder, string strDevID)
        {
            // Every helper is advised on the same connection point, so a helper created for a
            // different event kind can receive this callback. It drops the call here because its
            // ClickViewWnd slot is null.
            if (this.m_ClickViewWndDelegate != null)
            {
                this.m_ClickViewWndDelegate(nChannelOrder, strDevID);
            }
        }

        /// <summary>
        /// Uses the same null-check-then-forward pattern as ClickViewWnd. The arguments go to the
        /// delegate unchanged.
        /// </summary>
        public void DBClickViewWnd(int nChannelOrder, string strDevID)
        {
            if (this.m_DBClickViewWndDelegate != null)
            {
                this.m_DBClickViewWndDelegate(nChannelOrder, strDevID);
            }
        }

        /// <summary>
        /// Same pattern again; only helpers added through add_RClickViewWnd have this slot set.
        /// </summary>
        public void RClickViewWnd(int nChannelOrder, string strDevID)
        {
            if (this.m_RClickViewWndDelegate != null)
            {
                this.m_RClickViewWndDelegate(nChannelOrder, strDevID);
            }
        }

        /// <summary>
        /// All eight arguments are passed through unchanged and in the same order. No checks or
        /// conversions happen here.
        /// </summary>
        public void RecSearchEvent(string strDevID, System.DateTime RecFileStart, System.DateTime RecFileEnd, int nFileSize, int nChannelOrder, int nRecType, int nLocalRec, int nRecStatus)
        {
            if (this.m_RecSearchEventDelegate != null)
            {
                this.m_RecSearchEventDelegate(strDevID, RecFileStart, RecFileEnd, nFileSize, nChannelOrder, nRecType, nLocalRec, nRecStatus);
            }
        }

        /// <summary>
        /// Forwards the two integers exactly as received, with no interpretation in this class.
        /// </summary>
        public void RecSearchMsgEvent(int nFinished, int nCount)
        {
            if (this.m_RecSearchMsgEventDelegate != null)
            {
                this.m_RecSearchMsgEventDelegate(nFinished, nCount);
            }
        }

        /// <summary>
        /// Forwards nState and nPercent unchanged; nothing here checks whether nPercent lies in any
        /// range.
        /// </summary>
        public void DownFileEvent(int nState, int nPercent)
        {
            if (this.m_DownFileEventDelegate != null)
            {
                this.m_DownFileEventDelegate(nState, nPercent);
            }
        }

        /// <summary>
        /// All thirteen arguments, including the two strings, go to the delegate as received. The
        /// integer fields are not scaled or validated in this class.
        /// </summary>
        public void GpsStateEvent(string bstrDevID, System.DateTime DateTime, int nLat, int nLon, int nAngle, int nSpeed, int nLocateMode, int nLocateType, int nHigh, int nLatType, int nLonType, int nSpeedUnit, string bstrReserve)
        {
            if (this.m_GpsStateEventDelegate != null)
            {
                this.m_GpsStateEventDelegate(bstrDevID, DateTime, nLat, nLon, nAngle, nSpeed, nLocateMode, nLocateType, nHigh, nLatType, nLonType, nSpeedUnit, bstrReserve);
            }
        }

        /// <summary>
        /// Forwards the device id, channel, path and tag unchanged to the snapshot delegate.
        /// </summary>
        public void SnapshotDevEvent(string bstrDevID, int nChannelOrder, string strPath, int nConTag)
        {
            if (this.m_SnapshotDevEventDelegate != null)
            {
                this.m_SnapshotDevEventDelegate(bstrDevID, nChannelOrder, strPath, nConTag);
            }
        }

        /// <summary>
        /// Passes the thirteen per-channel and per-device values, float and int, through unchanged.
        /// </summary>
        public void GetDevNetFlowStatistics(string bsrDevID, int nChannelOrder, float fltNetSpeed, float fltAvgNetSpeed, int nA, int nV, int nE, int nTot, float fltDevTotNetSpeed, float fltDevAvgTotNetSpeed, int nDevTotA, int nDevTotV, int nDevTotE)
        {
            if (this.m_GetDevNetFlowStatisticsDelegate != null)
            {
                this.m_GetDevNetFlowStatisticsDelegate(bsrDevID, nChannelOrder, fltNetSpeed, fltAvgNetSpeed, nA, nV, nE, nTot, fltDevTotNetSpeed, fltDevAvgTotNetSpeed, nDevTotA, nDevTotV, nDevTotE);
            }
        }

        /// <summary>
        /// The last callback follows the same pattern: forward bsrDevID and nRet if this helper's
        /// slot is set, otherwise do nothing.
        /// </summary>
        public void SetDevNetFlowStatistics(string bsrDevID, int nRet)
        {
            if (this.m_SetDevNetFlowStatisticsDelegate != null)
            {
                this.m_SetDevNetFlowStatisticsDelegate(bsrDevID, nRet);
            }
        }
    }


    ///////////////////////////////////////////////////////
    /// EventProvider COM Interop for _DCMSV6OCXEvents_Event
    ///////////////////////////////////////////////////////
    internal sealed partial class _DCMSV6OCXEvents_EventProvider : _DCMSV6OCXEvents_Event, System.IDisposable
    {
        // IConnectionPoint related objects and variables
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the live sink helpers for all event kinds in one list, in the order they were
        /// added. It is null before the first add_ call and again after Dispose or after the last
        /// helper is removed. Its Count decides when the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means there is no active connection. Each add_ method checks this to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Constructor associates the managed object with the CoClass IConnectionPointContainer
        public _DCMSV6OCXEvents_EventProvider(object container)
        {
          // The explicit cast throws InvalidCastException if the container does not support
          // IConnectionPointContainer. No connection is made here; Init does that lazily on the
          // first add_.
          this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Dispose takes the same lock as add_ and remove_, so it cannot interleave with them. If
        /// nothing was ever added, or everything was already removed, m_ConnectionPoint is null and
        /// the block is skipped.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        foreach (_DCMSV6OCXEvents_SinkHelper tmpHelper in m_aEventSinkHelpers)
                        {
                            // Every remaining helper is unadvised by its own cookie, whatever
                            // event kind it serves.
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        }
                    }
                    // Releases this RCW reference to the connection point. Nulling both fields
                    // afterwards means a later add_ call finds m_ConnectionPoint null and runs
                    // Init again.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // This runs outside the lock and whether or not anything was torn down.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Every caller holds the lock and has just seen m_ConnectionPoint as null. Init replaces
        /// both the connection point and the list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // This is the interface ID of the outgoing event interface that the sink helper
            // implements. It is the key passed to FindConnectionPoint.
            System.Guid tmp_EventGUID = new System.Guid(0xA278E23E, 0xD218, 0x4E89, 0x8E, 0x54, 0x78, 0x4E, 0xC3, 0x78, 0x9D, 0xC4);
            // The ComTypes declaration turns a failure HRESULT into an exception. For example, if
            // the container has no connection point for this ID, the exception goes back to the
            // add_ caller and nothing is stored.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_EventGUID, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // A fresh, empty list is created each time. Helpers from an earlier connection are not
            // carried over.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The _DCMSV6OCXEvents_Event_ClickViewWndEventHandler event for the delegate.
        /// </summary>
        public void add_ClickViewWnd(_DCMSV6OCXEvents_ClickViewWndEventHandler handler)
        {
            _DCMSV6OCXEvents_SinkHelper _DCMSV6OCXEvents_SinkHelper;
            int dwCookie;			
                // The lock is the provider itself, shared with every other add_, remove_ and
                // Dispose. So setup and list changes happen one at a time.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        // The first handler of any event kind triggers the lookup. Later adds of
                        // any kind reuse the same connection point.
                        Init();
                    }
                    // A new helper is made on every call, even for a handler already added. If the
                    // same handler is added twice, two sinks are advised and the handler runs
                    // twice for each event.
                    _DCMSV6OCXEvents_SinkHelper = new _DCMSV6OCXEvents_SinkHelper();
                    dwCookie = 0;
                    // Advise runs before the helper is put in the list. If Advise throws, the
                    // helper is never stored, but a connection point opened by Init just above
                    // stays open.
                    m_ConnectionPoint.Advise(_DCMSV6OCXEvents_SinkHelper, out dwCookie);
                    _DCMSV6OCXEvents_SinkHelper.m_dwCookie = dwCookie;
                    // Only the single-click slot is set; the other nine delegates on this helper
                    // stay null.
                    _DCMSV6OCXEvents_SinkHelper.m_ClickViewWndDelegate = handler;
                    // Appending keeps the list in add order, which the remove_ search relies on
                    // when it takes the first match.
                    m_aEventSinkHelpers.Add(_DCMSV6OCXEvents_SinkHelper);
                }

        }
        public void remove_ClickViewWnd(_DCMSV6OCXEvents_ClickViewWndEventHandler handler)
        {
            int count;
            int i;
            _DCMSV6OCXEvents_SinkHelper helperToRemove;			
                // Remove searches the shared list for the first helper whose ClickViewWnd delegate
                // equals the handler. If the list is null or nothing matches, the call does
                // nothing.
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count covers helpers of every event kind, not just ClickViewWnd. It
                        // is read before any removal.
                        count = m_aEventSinkHelpers.Count;
                        // i advances only when the current helper does not match. A match ends the
                        // loop through break, so at most one helper is removed per call.
                        for (i = 0; i < count;)
                        {
                            helperToRemove = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate Equals compares target and method list. A null handler
                            // never matches, because Equals(null) is false.
                            if (helperToRemove.m_ClickViewWndDelegate != null && helperToRemove.m_ClickViewWndDelegate.Equals(handler))
                            {
                                // The helper leaves the list before its cookie is unadvised. If
                                // Unadvise throws, the helper is already gone from the list.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                                // count was taken before RemoveAt, so a value of 1 means the list
                                // is now empty. For example, with one ClickViewWnd and one
                                // GpsStateEvent helper, count is 2 and the connection point stays
                                // open. Removing the other one later sees count 1 and releases it.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // The loop stops here, so a handler added twice needs two remove
                                // calls.
                                break;
                            }
                            i++;
                        }
                    }
                }
        }

        /// <summary>
        /// The _DCMSV6OCXEvents_Event_DBClickViewWndEventHandler event for the delegate.
        /// </summary>
        public void add_DBClickViewWnd(_DCMSV6OCXEvents_DBClickViewWndEventHandler handler)
        {
            _DCMSV6OCXEvents_SinkHelper _DCMSV6OCXEvents_SinkHelper;
            int dwCookie;			
                // This is the same sequence as add_ClickViewWnd. Init runs only if no connection
                // is active.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DCMSV6OCXEvents_SinkHelper = new _DCMSV6OCXEvents_SinkHelper();
                    dwCookie = 0;
                    m_ConnectionPoint.Advise(_DCMSV6OCXEvents_SinkHelper, out dwCookie);
                    _DCMSV6OCXEvents_SinkHelper.m_dwCookie = dwCookie;
                    // Only the double-click slot is filled on this helper.
                    _DCMSV6OCXEvents_SinkHelper.m_DBClickViewWndDelegate = handler;
                    m_aEventSinkHelpers.Add(_DCMSV6OCXEvents_SinkHelper);
                }

        }
        public void remove_DBClickViewWnd(_DCMSV6OCXEvents_DBClickViewWndEventHandler handler)
        {
            int count;
            int i;
            _DCMSV6OCXEvents_SinkHelper helperToRemove;			
                // Runs under the shared lock, like every other remove_ method.
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        for (i = 0; i < count;)
                        {
                            helperToRemove = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Matching reads only m_DBClickViewWndDelegate. A helper of another
                            // kind that happens to hold an equal delegate in a different slot is
                            // not touched.
                            if (helperToRemove.m_DBClickViewWndDelegate != null && helperToRemove.m_DBClickViewWndDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                                // The connection point stays alive while any helper of any other
                                // kind remains in the list.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                    }
                }
        }

        /// <summary>
        /// The _DCMSV6OCXEvents_Event_RClickViewWndEventHandler event for the delegate.
        /// </summary>
        public void add_RClickViewWnd(_DCMSV6OCXEvents_RClickViewWndEventHandler handler)
        {
            _DCMSV6OCXEvents_SinkHelper _DCMSV6OCXEvents_SinkHelper;
            int dwCookie;			
                // This is the shared add path; the right-click delegate is assigned after Advise
                // succeeds.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DCMSV6OCXEvents_SinkHelper = new _DCMSV6OCXEvents_SinkHelper();
                    dwCookie = 0;
                    m_ConnectionPoint.Advise(_DCMSV6OCXEvents_SinkHelper, out dwCookie);
                    _DCMSV6OCXEvents_SinkHelper.m_dwCookie = dwCookie;
                    // After this assignment the helper forwards RClickViewWnd callbacks and
                    // ignores the rest.
                    _DCMSV6OCXEvents_SinkHelper.m_RClickViewWndDelegate = handler;
                    m_aEventSinkHelpers.Add(_DCMSV6OCXEvents_SinkHelper);
                }

        }
        public void remove_RClickViewWnd(_DCMSV6OCXEvents_RClickViewWndEventHandler handler)
        {
            int count;
            int i;
            _DCMSV6OCXEvents_SinkHelper helperToRemove;			
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        for (i = 0; i < count;)
                        {
                            helperToRemove = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // The search checks only m_RClickViewWndDelegate, testing for null
                            // before calling Equals.
                            if (helperToRemove.m_RClickViewWndDelegate != null && helperToRemove.m_RClickViewWndDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Teardown happens only when this was the last helper of any
                                    // kind. After it, m_aEventSinkHelpers is null and later
                                    // remove_ calls return at once.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                    }
                }
        }

        /// <summary>
        /// The _DCMSV6OCXEvents_Event_RecSearchEventEventHandler event for the delegate.
        /// </summary>
        public void add_RecSearchEvent(_DCMSV6OCXEvents_RecSearchEventEventHandler handler)
        {
            _DCMSV6OCXEvents_SinkHelper _DCMSV6OCXEvents_SinkHelper;
            int dwCookie;			
                // A RecSearchEvent handler shares the one connection point with handlers of all
                // other kinds.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DCMSV6OCXEvents_SinkHelper = new _DCMSV6OCXEvents_SinkHelper();
                    dwCookie = 0;
                    m_ConnectionPoint.Advise(_DCMSV6OCXEvents_SinkHelper, out dwCookie);
                    _DCMSV6OCXEvents_SinkHelper.m_dwCookie = dwCookie;
                    // The record-search delegate becomes this helper's only non-null slot.
                    _DCMSV6OCXEvents_SinkHelper.m_RecSearchEventDelegate = handler;
                    m_aEventSinkHelpers.Add(_DCMSV6OCXEvents_SinkHelper);
                }

        }
        public void remove_RecSearchEvent(_DCMSV6OCXEvents_RecSearchEventEventHandler handler)
        {
            int count;
            int i;
            _DCMSV6OCXEvents_SinkHelper helperToRemove;			
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        for (i = 0; i < count;)
                        {
                            helperToRemove = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // For example, with helpers [ClickViewWnd h1, RecSearchEvent h2],
                            // removing h2 skips index 0 because its RecSearchEvent slot is null,
                            // then matches at index 1. count is 2, so the connection stays.
                            if (helperToRemove.m_RecSearchEventDelegate != null && helperToRemove.m_RecSearchEventDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                    }
                }
        }

        /// <summary>
        /// The _DCMSV6OCXEvents_Event_RecSearchMsgEventEventHandler event for the delegate.
        /// </summary>
        public void add_RecSearchMsgEvent(_DCMSV6OCXEvents_RecSearchMsgEventEventHandler handler)
        {
            _DCMSV6OCXEvents_SinkHelper _DCMSV6OCXEvents_SinkHelper;
            int dwCookie;			
                // Same lazy-init and advise sequence as the other add_ methods.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DCMSV6OCXEvents_SinkHelper = new _DCMSV6OCXEvents_SinkHelper();
                    dwCookie = 0;
                    m_ConnectionPoint.Advise(_DCMSV6OCXEvents_SinkHelper, out dwCookie);
                    _DCMSV6OCXEvents_SinkHelper.m_dwCookie = dwCookie;
                    // Only the message delegate is set on this helper.
                    _DCMSV6OCXEvents_SinkHelper.m_RecSearchMsgEventDelegate = handler;
                    m_aEventSinkHelpers.Add(_DCMSV6OCXEvents_SinkHelper);
                }

        }
        public void remove_RecSearchMsgEvent(_DCMSV6OCXEvents_RecSearchMsgEventEventHandler handler)
        {
            int count;
            int i;
            _DCMSV6OCXEvents_SinkHelper helperToRemove;			
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        for (i = 0; i < count;)
                        {
                            helperToRemove = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Matches on m_RecSearchMsgEventDelegate. The null test comes first,
                            // so Equals is never called on an empty slot.
                            if (helperToRemove.m_RecSearchMsgEventDelegate != null && helperToRemove.m_RecSearchMsgEventDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Releasing here means the next add_ call of any kind looks up
                                    // the connection point again through Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                    }
                }
        }

        /// <summary>
        /// The _DCMSV6OCXEvents_Event_DownFileEventEventHandler event for the delegate.
        /// </summary>
        public void add_DownFileEvent(_DCMSV6OCXEvents_DownFileEventEventHandler handler)
        {
            _DCMSV6OCXEvents_SinkHelper _DCMSV6OCXEvents_SinkHelper;
            int dwCookie;			
                // A DownFileEvent handler gets its own sink and its own cookie, separate from any
                // other handler.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DCMSV6OCXEvents_SinkHelper = new _DCMSV6OCXEvents_SinkHelper();
                    dwCookie = 0;
                    m_ConnectionPoint.Advise(_DCMSV6OCXEvents_SinkHelper, out dwCookie);
                    _DCMSV6OCXEvents_SinkHelper.m_dwCookie = dwCookie;
                    // This helper forwards only DownFileEvent; every other callback it receives is
                    // ignored.
                    _DCMSV6OCXEvents_SinkHelper.m_DownFileEventDelegate = handler;
                    m_aEventSinkHelpers.Add(_DCMSV6OCXEvents_SinkHelper);
                }

        }
        public void remove_DownFileEvent(_DCMSV6OCXEvents_DownFileEventEventHandler handler)
        {
            int count;
            int i;
            _DCMSV6OCXEvents_SinkHelper helperToRemove;			
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        for (i = 0; i < count;)
                        {
                            helperToRemove = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // The first helper in add order whose download delegate equals the
                            // handler is the one removed.
                            if (helperToRemove.m_DownFileEventDelegate != null && helperToRemove.m_DownFileEventDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                                if (count <= 1)
                                {
                                    // If this helper was the only one in the list, the connection
                                    // point is released and both fields are reset.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                    }
                }
        }

        /// <summary>
        /// The _DCMSV6OCXEvents_Event_GpsStateEventEventHandler event for the delegate.
        /// </summary>
        public void add_GpsStateEvent(_DCMSV6OCXEvents_GpsStateEventEventHandler handler)
        {
            _DCMSV6OCXEvents_SinkHelper _DCMSV6OCXEvents_SinkHelper;
            int dwCookie;			
                // Same sequence as the other add_ methods; the list exists once Init has run.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DCMSV6OCXEvents_SinkHelper = new _DCMSV6OCXEvents_SinkHelper();
                    dwCookie = 0;
                    m_ConnectionPoint.Advise(_DCMSV6OCXEvents_SinkHelper, out dwCookie);
                    _DCMSV6OCXEvents_SinkHelper.m_dwCookie = dwCookie;
                    // The GPS delegate is the only slot set on this helper.
                    _DCMSV6OCXEvents_SinkHelper.m_GpsStateEventDelegate = handler;
                    m_aEventSinkHelpers.Add(_DCMSV6OCXEvents_SinkHelper);
                }

        }
        public void remove_GpsStateEvent(_DCMSV6OCXEvents_GpsStateEventEventHandler handler)
        {
            int count;
            int i;
            _DCMSV6OCXEvents_SinkHelper helperToRemove;			
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        for (i = 0; i < count;)
                        {
                            helperToRemove = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // If the same GPS handler was added twice, the earlier-added helper
                            // matches first and is the one unadvised.
                            if (helperToRemove.m_GpsStateEventDelegate != null && helperToRemove.m_GpsStateEventDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                                if (count <= 1)
                                {
                                    // The release condition is the same as in the other remove_
                                    // methods: count, read before removal, is at most 1.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                    }
                }
        }

        /// <summary>
        /// The _DCMSV6OCXEvents_Event_SnapshotDevEventEventHandler event for the delegate.
        /// </summary>
        public void add_SnapshotDevEvent(_DCMSV6OCXEvents_SnapshotDevEventEventHandler handler)
        {
            _DCMSV6OCXEvents_SinkHelper _DCMSV6OCXEvents_SinkHelper;
            int dwCookie;			
                // A SnapshotDevEvent handler shares the connection and lock with all other event
                // kinds.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DCMSV6OCXEvents_SinkHelper = new _DCMSV6OCXEvents_SinkHelper();
                    dwCookie = 0;
                    m_ConnectionPoint.Advise(_DCMSV6OCXEvents_SinkHelper, out dwCookie);
                    _DCMSV6OCXEvents_SinkHelper.m_dwCookie = dwCookie;
                    // Only the snapshot delegate is assigned on this helper.
                    _DCMSV6OCXEvents_SinkHelper.m_SnapshotDevEventDelegate = handler;
                    m_aEventSinkHelpers.Add(_DCMSV6OCXEvents_SinkHelper);
                }

        }
        public void remove_SnapshotDevEvent(_DCMSV6OCXEvents_SnapshotDevEventEventHandler handler)
        {
            int count;
            int i;
            _DCMSV6OCXEvents_SinkHelper helperToRemove;			
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        for (i = 0; i < count;)
                        {
                            helperToRemove = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // The search compares the handler only against snapshot slots.
                            if (helperToRemove.m_SnapshotDevEventDelegate != null && helperToRemove.m_SnapshotDevEventDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                                if (count <= 1)
                                {
                                    // After teardown, a later add_ call recreates both the
                                    // connection point and the list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                    }
                }
        }

        /// <summary>
        /// The _DCMSV6OCXEvents_Event_GetDevNetFlowStatisticsEventHandler event for the delegate.
        /// </summary>
        public void add_GetDevNetFlowStatistics(_DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler handler)
        {
            _DCMSV6OCXEvents_SinkHelper _DCMSV6OCXEvents_SinkHelper;
            int dwCookie;			
                // Same lazy-init and advise sequence for the statistics-report event.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DCMSV6OCXEvents_SinkHelper = new _DCMSV6OCXEvents_SinkHelper();
                    dwCookie = 0;
                    m_ConnectionPoint.Advise(_DCMSV6OCXEvents_SinkHelper, out dwCookie);
                    _DCMSV6OCXEvents_SinkHelper.m_dwCookie = dwCookie;
                    // This helper carries only the statistics-report delegate.
                    _DCMSV6OCXEvents_SinkHelper.m_GetDevNetFlowStatisticsDelegate = handler;
                    m_aEventSinkHelpers.Add(_DCMSV6OCXEvents_SinkHelper);
                }

        }
        public void remove_GetDevNetFlowStatistics(_DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler handler)
        {
            int count;
            int i;
            _DCMSV6OCXEvents_SinkHelper helperToRemove;			
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        for (i = 0; i < count;)
                        {
                            helperToRemove = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Match found by delegate equality on
                            // m_GetDevNetFlowStatisticsDelegate. A non-matching handler leaves the
                            // list unchanged.
                            if (helperToRemove.m_GetDevNetFlowStatisticsDelegate != null && helperToRemove.m_GetDevNetFlowStatisticsDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Released only when this was the last helper of any kind.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                    }
                }
        }

        /// <summary>
        /// The _DCMSV6OCXEvents_Event_SetDevNetFlowStatisticsEventHandler event for the delegate.
        /// </summary>
        public void add_SetDevNetFlowStatistics(_DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler handler)
        {
            _DCMSV6OCXEvents_SinkHelper _DCMSV6OCXEvents_SinkHelper;
            int dwCookie;			
                // The last add_ method follows the same steps: initialize if needed, advise a new
                // helper, record its cookie, append it.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DCMSV6OCXEvents_SinkHelper = new _DCMSV6OCXEvents_SinkHelper();
                    dwCookie = 0;
                    m_ConnectionPoint.Advise(_DCMSV6OCXEvents_SinkHelper, out dwCookie);
                    _DCMSV6OCXEvents_SinkHelper.m_dwCookie = dwCookie;
                    // Only the set-result delegate is stored on this helper.
                    _DCMSV6OCXEvents_SinkHelper.m_SetDevNetFlowStatisticsDelegate = handler;
                    m_aEventSinkHelpers.Add(_DCMSV6OCXEvents_SinkHelper);
                }

        }
        public void remove_SetDevNetFlowStatistics(_DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler handler)
        {
            int count;
            int i;
            _DCMSV6OCXEvents_SinkHelper helperToRemove;			
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        for (i = 0; i < count;)
                        {
                            helperToRemove = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Matching is on m_SetDevNetFlowStatisticsDelegate alone; helpers of
                            // other kinds are skipped.
                            if (helperToRemove.m_SetDevNetFlowStatisticsDelegate != null && helperToRemove.m_SetDevNetFlowStatisticsDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                                if (count <= 1)
                                {
                                    // When the list becomes empty here, the connection point is
                                    // released and the provider returns to its starting state.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                    }
                }
        }
    }
}
