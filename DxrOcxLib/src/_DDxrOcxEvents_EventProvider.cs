/*
 * Connects managed handlers to a COM control's outgoing event interface through the standard
 * connection-point protocol. The provider is built from the control's connection-point container,
 * and the first add_ call lazily looks up the single connection point for the event interface.
 * Every add_ creates a new sink helper, advises it on that connection point, stores the returned
 * cookie in it and keeps it in a shared list. Every remove_ finds the first helper holding an
 * equal delegate, unadvises its cookie and drops it. When the last helper goes, the connection
 * point is released and both fields return to null, so the next add_ starts over.
 */
namespace DxrOcxLib
{
    /// <summary>
    /// Implements the control's event interface as add_/remove_ pairs, one pair per notification,
    /// all sharing the same connection point and helper list. Every method takes lock(this), so
    /// list edits and Advise/Unadvise calls from different threads run one at a time.
    /// </summary>
    internal sealed class _DDxrOcxEvents_EventProvider : _DDxrOcxEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Takes the runtime-callable wrapper of the control and only stores it; no connection
        /// point is looked up and nothing is advised until the first add_ call.
        /// </summary>
        public _DDxrOcxEvents_EventProvider(object RCWofConnectionPointContainer)
        {
            // The cast queries the wrapped object for IConnectionPointContainer, so an object that
            // does not support it throws InvalidCastException here rather than on the first
            // subscription.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWofConnectionPointContainer;
        }

        /// <summary>
        /// Called only under the lock and only while m_ConnectionPoint is null, which is true
        /// before the first add_ and again after the last remove_ has released the previous
        /// connection point.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The fixed interface ID whose connection point is requested; if the container has no
            // connection point for it, FindConnectionPoint fails and the add_ that triggered Init
            // throws.
            System.Guid tmpIID = new System.Guid(0x49D1E6CA,(ushort)0xD14C,(ushort)0x4AF1,0xBE,0x56,0x51,0xFC,0x52,0x4F,
                0x14,0xEE);
            // FindConnectionPoint reports failure as an exception, so if it throws,
            // m_ConnectionPoint stays null and the helper list is not created; the next add_ runs
            // Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Set before the list is created; add_ methods test only m_ConnectionPoint to decide
            // whether Init is needed, while remove_ methods test only the list.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmpConnectionPoint;
            // Always a new empty list; by the time Init runs again after a full teardown, the
            // previous list has already been set to null by the remove_ that released the
            // connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call gets its own sink and its own advisory connection, even when the same delegate
        /// is added twice. The sink stores only the OnTitleButtonClick delegate and leaves its
        /// other delegate fields null.
        /// </summary>
        public void add_OnTitleButtonClick(_DDxrOcxEvents_OnTitleButtonClickEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                // Advise runs before the helper joins the list, so if the control refuses the
                // sink, the exception leaves the list unchanged; the connection point obtained by
                // Init is kept for later calls.
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                // The cookie identifies this one advisory connection and is the only value the
                // matching remove_ later passes to Unadvise.
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnTitleButtonClickDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one subscription for the given delegate: the first helper whose
        /// OnTitleButtonClick field equals it. Helpers registered for other events are skipped
        /// because this field is null in them. An unknown delegate, or a call before any add_,
        /// changes nothing.
        /// </summary>
        public void remove_OnTitleButtonClick(_DDxrOcxEvents_OnTitleButtonClickEventHandler NewDelegate)
        {
            lock (this)
            {
                // Null means no subscription exists, either because none was ever added or because
                // the last one was removed and the connection point released.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read once before the loop and is the size before removal; the loop
                    // always breaks right after RemoveAt, so the shifted indexes are never read.
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same instance method on the same object matches the stored one.
                        if (tmpHelper.m_OnTitleButtonClickDelegate != null && tmpHelper.m_OnTitleButtonClickDelegate.Equals(NewDelegate) == true)
                        {
                            // The helper leaves the list before Unadvise is called with its
                            // cookie, so the list no longer holds it even if Unadvise throws.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            // Count is the size before RemoveAt, so Count <= 1 means this was the
                            // last helper for any event. With helpers for OnTitleButtonClick and
                            // OnDxrOcxError, Count is 2 and removing one keeps the connection
                            // point.
                            if (Count <= 1)
                            {
                                // Drops this wrapper's reference to the connection point; a later
                                // add_ calls Init again, which asks the still-held container for a
                                // fresh one.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Setting the list to null makes further remove_ calls do nothing
                                // until an add_ recreates it through Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as OnTitleButtonClick. Because each subscription has its own advisory
        /// connection, one handler here and one for errors give the control two separate sinks.
        /// </summary>
        public void add_OnOnlineVehicleChanged(_DDxrOcxEvents_OnOnlineVehicleChangedEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnOnlineVehicleChangedDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        /// <summary>
        /// Subscribing the same handler twice creates two helpers, and each call here removes only
        /// the first match, so it must be called once per add_ to end both connections.
        /// </summary>
        public void remove_OnOnlineVehicleChanged(_DDxrOcxEvents_OnOnlineVehicleChangedEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnOnlineVehicleChangedDelegate != null && tmpHelper.m_OnOnlineVehicleChangedDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// All events share one connection point, so the lazy Init triggered by the first add_ here
        /// also serves handlers later added for every other event.
        /// </summary>
        public void add_OnGetOnlineVehicleListOver(_DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnGetOnlineVehicleListOverDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnGetOnlineVehicleListOver(_DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler NewDelegate)
        {
            lock (this)
            {
                // Example: with three helpers added in the order vehicle list, media config,
                // error, removing the vehicle-list handler reads Count as 3, removes index 0 and
                // keeps the connection point for the other two.
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnGetOnlineVehicleListOverDelegate != null && tmpHelper.m_OnGetOnlineVehicleListOverDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Helpers are appended in subscription order, so removal scans from the oldest
        /// subscription forward.
        /// </summary>
        public void add_OnGetMediaCfgInfoOver(_DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnGetMediaCfgInfoOverDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnGetMediaCfgInfoOver(_DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The scan is linear over helpers of every event, not just this one, since all
                    // of them share one list.
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnGetMediaCfgInfoOverDelegate != null && tmpHelper.m_OnGetMediaCfgInfoOverDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The stored delegate is the only field that ties this sink to the media-server-connect
        /// notification; the cookie, list entry and connection point are shared mechanics common to
        /// every event.
        /// </summary>
        public void add_OnConnectMediaServerOver(_DDxrOcxEvents_OnConnectMediaServerOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnConnectMediaServerOverDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnConnectMediaServerOver(_DDxrOcxEvents_OnConnectMediaServerOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A null field means the helper belongs to another event; the null check
                        // keeps Equals from being called on a missing delegate.
                        if (tmpHelper.m_OnConnectMediaServerOverDelegate != null && tmpHelper.m_OnConnectMediaServerOverDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If Init throws inside this lock, the lock is still released and no helper is created,
        /// leaving the provider in its earlier state.
        /// </summary>
        public void add_OnDisconnectMediaServer(_DDxrOcxEvents_OnDisconnectMediaServerEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnDisconnectMediaServerDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnDisconnectMediaServer(_DDxrOcxEvents_OnDisconnectMediaServerEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnDisconnectMediaServerDelegate != null && tmpHelper.m_OnDisconnectMediaServerDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            // Only the last remaining helper, whichever event it serves, triggers
                            // the release; removing a disconnect handler while error handlers
                            // remain leaves the connection point open.
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adding under lock(this) means another thread's remove_ cannot release the connection
        /// point between the null check and Advise.
        /// </summary>
        public void add_OnDxrOcxError(_DDxrOcxEvents_OnDxrOcxErrorEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnDxrOcxErrorDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        /// <summary>
        /// Taking the lock before the null test prevents another thread from nulling the list
        /// between the test and the loop.
        /// </summary>
        public void remove_OnDxrOcxError(_DDxrOcxEvents_OnDxrOcxErrorEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnDxrOcxErrorDelegate != null && tmpHelper.m_OnDxrOcxErrorDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add pattern; a handler added after a full teardown gets a cookie from the freshly
        /// found connection point, not from the released one.
        /// </summary>
        public void add_OnDxrOcxPrompt(_DDxrOcxEvents_OnDxrOcxPromptEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnDxrOcxPromptDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnDxrOcxPrompt(_DDxrOcxEvents_OnDxrOcxPromptEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: with one helper left, Count is 1, the helper is removed, Unadvise
                    // runs, then both the connection point and the list become null.
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnDxrOcxPromptDelegate != null && tmpHelper.m_OnDxrOcxPromptDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each add_ calls Advise once, so the number of live advisory connections always equals
        /// the number of helpers in the list.
        /// </summary>
        public void add_OnClickScreen(_DDxrOcxEvents_OnClickScreenEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnClickScreenDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnClickScreen(_DDxrOcxEvents_OnClickScreenEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // When no helper matches, the loop ends without break, Unadvise is never
                        // called and the connection point is kept.
                        if (tmpHelper.m_OnClickScreenDelegate != null && tmpHelper.m_OnClickScreenDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The delegate is stored after Advise returns; the cookie and delegate both belong to this
        /// single helper and are never shared with another subscription.
        /// </summary>
        public void add_OnReceiveVehicleStatus(_DDxrOcxEvents_OnReceiveVehicleStatusEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnReceiveVehicleStatusDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnReceiveVehicleStatus(_DDxrOcxEvents_OnReceiveVehicleStatusEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnReceiveVehicleStatusDelegate != null && tmpHelper.m_OnReceiveVehicleStatusDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            // Release happens only after Unadvise, so the last cookie is returned
                            // while the connection point is still held.
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add pattern; nothing checks whether the delegate is already subscribed, so
        /// duplicates each get their own cookie.
        /// </summary>
        public void add_OnSetGpsParamOver(_DDxrOcxEvents_OnSetGpsParamOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnSetGpsParamOverDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnSetGpsParamOver(_DDxrOcxEvents_OnSetGpsParamOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count can be 0 here only in theory; the loop then runs no iterations and
                    // nothing changes.
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnSetGpsParamOverDelegate != null && tmpHelper.m_OnSetGpsParamOverDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add pattern for the extended connect notification; its delegate sits in a separate
        /// helper field from the plain connect notification, so the two subscriptions are added and
        /// removed independently.
        /// </summary>
        public void add_OnConnectMediaServerOverEx(_DDxrOcxEvents_OnConnectMediaServerOverExEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnConnectMediaServerOverExDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnConnectMediaServerOverEx(_DDxrOcxEvents_OnConnectMediaServerOverExEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the extended-connect field is compared, so removing a handler here
                        // never touches helpers subscribed to the plain connect notification.
                        if (tmpHelper.m_OnConnectMediaServerOverExDelegate != null && tmpHelper.m_OnConnectMediaServerOverExDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add pattern for the extended disconnect notification, kept apart from the plain one
        /// by its own helper field.
        /// </summary>
        public void add_OnDisconnectMediaServerEx(_DDxrOcxEvents_OnDisconnectMediaServerExEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnDisconnectMediaServerExDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnDisconnectMediaServerEx(_DDxrOcxEvents_OnDisconnectMediaServerExEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnDisconnectMediaServerExDelegate != null && tmpHelper.m_OnDisconnectMediaServerExDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            // Count <= 1 rather than Count == 1 covers every size before removal
                            // that leaves the list empty afterwards.
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add pattern; the helper list holds the reference to the sink after Advise, and
        /// removal drops it from the list when its cookie is unadvised.
        /// </summary>
        public void add_OnQueryHistoryMediaListOver(_DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnQueryHistoryMediaListOverDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnQueryHistoryMediaListOver(_DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // A second remove_ with the same delegate after the only match is gone finds
                    // nothing; if that was the last helper, the list is already null and the
                    // method returns at once.
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnQueryHistoryMediaListOverDelegate != null && tmpHelper.m_OnQueryHistoryMediaListOverDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add pattern for the extended online-vehicle notification, stored in its own helper
        /// field separate from the plain one.
        /// </summary>
        public void add_OnOnlineVehicleChangedEx(_DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnOnlineVehicleChangedExDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnOnlineVehicleChangedEx(_DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Removing this handler does not affect a handler with the same method
                        // added through add_OnOnlineVehicleChanged, since each event has its own
                        // helper field.
                        if (tmpHelper.m_OnOnlineVehicleChangedExDelegate != null && tmpHelper.m_OnOnlineVehicleChangedExDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add pattern; each subscription's cookie stays valid only until its remove_
        /// unadvises it.
        /// </summary>
        public void add_OnDownloadHistoryMediaOver(_DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnDownloadHistoryMediaOverDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnDownloadHistoryMediaOver(_DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpHelper.m_OnDownloadHistoryMediaOverDelegate != null && tmpHelper.m_OnDownloadHistoryMediaOverDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise receives the cookie saved when this helper was advised,
                            // ending exactly that connection and leaving the others advised.
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add pattern for download progress; a handler added here keeps the shared connection
        /// point open until it and every other handler are removed.
        /// </summary>
        public void add_OnDownLoadProgress(_DDxrOcxEvents_OnDownLoadProgressEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DDxrOcxEvents_SinkHelper tmpEventSinkHelper = new _DDxrOcxEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(tmpEventSinkHelper, out iCookie);
                tmpEventSinkHelper.m_dwCookie = iCookie;
                tmpEventSinkHelper.m_OnDownLoadProgressDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(tmpEventSinkHelper);
            }
        }

        public void remove_OnDownLoadProgress(_DDxrOcxEvents_OnDownLoadProgressEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0;i < Count;i++)
                    {
                        _DDxrOcxEvents_SinkHelper tmpHelper = (_DDxrOcxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Last remove_ in the set, working like the others: first equal delegate
                        // wins, one helper removed per call.
                        if (tmpHelper.m_OnDownLoadProgressDelegate != null && tmpHelper.m_OnDownLoadProgressDelegate.Equals(NewDelegate) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            if (Count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unadvises every remaining helper, releases the connection point, resets both fields to
        /// null and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        foreach (_DDxrOcxEvents_SinkHelper tmpHelper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        }
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime, so Init can look up a
        /// fresh connection point after each full teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per live subscription, across all events; null before the first add_ and
        /// after the last remove_.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the "not initialized" flag tested by every add_; it is non-null exactly
        /// while at least one helper is advised, apart from a failed first Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
