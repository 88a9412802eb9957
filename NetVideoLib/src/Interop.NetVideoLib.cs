/*
 * Adapts the COM connection-point protocol to .NET event accessors for the control's event
 * interface. The constructor only stores the control as a connection point container. The first
 * add_ accessor calls Init, which looks up the connection point and creates the list of sinks.
 * Every add_ call advises a new sink helper that carries one delegate, and keeps it with its
 * cookie in that shared list. The matching remove_ finds the first helper whose delegate equals
 * the handler and unadvises it; if it was the last sink, it also releases the connection point so
 * a later add starts over. All add and remove calls lock on the provider instance, and Dispose
 * ends with GC.SuppressFinalize.
 */
using System;
namespace NetVideoLib {
    
    
    internal sealed partial class _DNetVideoEvents_EventProvider : _DNetVideoEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor from the control object. Init asks it for the event
        /// connection point each time m_ConnectionPoint is null, so the same container serves every
        /// fresh start after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add_ call, across all event kinds, in the order
        /// they were added. It is null before the first add and again after the last sink is
        /// removed, and the remove_ methods test that null to return early.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Non-null only while at least one sink is registered: Init sets it and the removal of the
        /// final sink clears it. The add_ methods test it for null to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Lazily binds to the event interface. It is called only from the add_ methods, under the
        /// lock, and only while m_ConnectionPoint is null, so resetting m_aEventSinkHelpers to an
        /// empty list here never discards advised helpers.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Interface ID of the event interface that the control must expose a connection point
            // for, built from its 16 raw bytes in Guid byte order.
            System.Guid IID_Event = new System.Guid(new byte[] {
                        217,
                        38,
                        170,
                        93,
                        30,
                        79,
                        1,
                        78,
                        178,
                        186,
                        142,
                        140,
                        104,
                        213,
                        16,
                        82});
            // The IID is passed by ref because the COM signature takes a pointer to it. If the
            // container reports a failure the call throws and neither field below is assigned, so
            // the provider stays uninitialized and the next add_ call tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out tmp);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            // A fresh list is made every time the connection point is looked up. Every remove_
            // path treats a null list as meaning that nothing is registered.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        #region OnDeviceEventEventHandler
        /// <summary>
        /// Registers handler for OnDeviceEvent by advising a new, separate sink helper with the
        /// control. Adding the same handler twice therefore creates two connections and two list
        /// entries, and each one needs its own remove_OnDeviceEvent call.
        /// </summary>
        public void add_OnDeviceEvent(_DNetVideoEvents_OnDeviceEventEventHandler handler) {
            // The provider instance itself is the lock, and every add_ and remove_ method shares
            // it, so list edits, Init and the final release never interleave.
            lock (this) {
                // m_ConnectionPoint is null either before the first subscription or after the last
                // one was removed; in both cases Init rebuilds the connection point and an empty
                // list.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // Only the OnDeviceEvent delegate field of this helper is assigned here; that
                // single field is what ties the helper to this event.
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the control as an event sink and returns the cookie
                // that identifies this connection. If Advise throws, the helper is never stored
                // and no delegate is set on it.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because Unadvise in remove_OnDeviceEvent needs
                // exactly this value to cut this one connection.
                helper.m_dwCookie = cookie;
                // remove_OnDeviceEvent finds this helper by comparing this field with its
                // argument.
                helper.m_OnDeviceEventDelegate = handler;
                // The helper is appended last, so the list only ever contains helpers that were
                // successfully advised.
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unsubscribes handler by removing the first helper, in insertion order, whose
        /// OnDeviceEvent delegate equals it, meaning the same target and method. Helpers for other
        /// events have nothing in this field and are skipped. A handler that was never added leaves
        /// everything unchanged.
        /// </summary>
        public void remove_OnDeviceEvent(_DNetVideoEvents_OnDeviceEventEventHandler handler) {
            lock (this) {
                // A null list means no sink is registered, either because nothing was ever added
                // or because everything has already been removed, so there is nothing to unadvise.
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                // count is the list size before any removal. The loop breaks as soon as it removes
                // an entry, so the shrunken list is never indexed with the old count.
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                // An empty list returns here, before the do-while, which would otherwise read
                // index 0 once.
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    // Both checks are needed: helpers added for another event leave this field
                    // unset, and calling Equals on null would throw.
                    if (((helper.m_OnDeviceEventDelegate != null) 
                                && helper.m_OnDeviceEventDelegate.Equals(handler))) {
                        // The helper is taken out of the list before Unadvise. If Unadvise throws,
                        // the entry is already gone and a later remove_ call will not find it
                        // again.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Detaches this one sink from the control, using the cookie stored when it
                        // was advised.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: with three helpers registered, count is 3, so after one is
                        // removed the connection point stays open for the two remaining sinks.
                        if ((count > 1)) {
                            break;
                        }
                        // Reached only when count was 1, that is, when the removed helper was the
                        // last sink of any kind. The runtime callable wrapper for the connection
                        // point is released, and both fields are cleared so that the next add_
                        // runs Init again.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    // No match at this index, so the loop advances and stops after examining count
                    // entries; for example, count 2 checks indices 0 and 1.
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnGPSDataEventHandler
        /// <summary>
        /// Subscribes handler to OnGPSData through the same steps as add_OnDeviceEvent: lazy Init,
        /// one newly advised helper per call, the cookie saved on the helper, and the helper
        /// appended to the shared list.
        /// </summary>
        public void add_OnGPSData(_DNetVideoEvents_OnGPSDataEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field marks the helper as an OnGPSData subscription, and it is the
                // field that remove_OnGPSData searches.
                helper.m_OnGPSDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Finds the first helper whose OnGPSData delegate equals handler, then unadvises and drops
        /// it. It releases the connection point only if the list held just that one helper
        /// beforehand.
        /// </summary>
        public void remove_OnGPSData(_DNetVideoEvents_OnGPSDataEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnGPSDataDelegate != null) 
                                && helper.m_OnGPSDataDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Other sinks, possibly for other events, are still advised, so the
                        // connection point must stay alive.
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnMenuEventEventHandler
        /// <summary>
        /// Adds an OnMenuEvent subscription. A handler added twice is advised twice and needs two
        /// remove_OnMenuEvent calls to be fully detached.
        /// </summary>
        public void add_OnMenuEvent(_DNetVideoEvents_OnMenuEventEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMenuEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one OnMenuEvent subscription per call. The list scan and the teardown of
        /// the last sink work as in remove_OnDeviceEvent.
        /// </summary>
        public void remove_OnMenuEvent(_DNetVideoEvents_OnMenuEventEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnMenuEventDelegate != null) 
                                && helper.m_OnMenuEventDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        // The last sink is gone, so the wrapper is released and both fields are
                        // set to null together. This keeps the rule that a null connection point
                        // goes with a null list.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnDoubleClickEventHandler
        /// <summary>
        /// Adds an OnDoubleClick subscription. Because Init runs under the lock, two threads adding
        /// handlers at once cannot both see m_ConnectionPoint as null and look it up twice.
        /// </summary>
        public void add_OnDoubleClick(_DNetVideoEvents_OnDoubleClickEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDoubleClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the earliest-added OnDoubleClick helper that equals handler; any later
        /// duplicates stay advised.
        /// </summary>
        public void remove_OnDoubleClick(_DNetVideoEvents_OnDoubleClickEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnDoubleClickDelegate != null) 
                                && helper.m_OnDoubleClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnClickEventHandler
        /// <summary>
        /// Adds an OnClick subscription with its own connection cookie, which is kept next to the
        /// delegate on the new helper.
        /// </summary>
        public void add_OnClick(_DNetVideoEvents_OnClickEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnClick subscription. A handler that was never added, or was added only for
        /// another event, goes through the loop without any change.
        /// </summary>
        public void remove_OnClick(_DNetVideoEvents_OnClickEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnClickDelegate != null) 
                                && helper.m_OnClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnRClickEventHandler
        /// <summary>
        /// Adds an OnRClick subscription. If the connection point lookup or Advise throws, no
        /// helper is added and the list is left as it was.
        /// </summary>
        public void add_OnRClick(_DNetVideoEvents_OnRClickEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnRClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnRClick subscription matched by delegate equality, so a new delegate that
        /// wraps the same method on the same object still matches.
        /// </summary>
        public void remove_OnRClick(_DNetVideoEvents_OnRClickEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnRClickDelegate != null) 
                                && helper.m_OnRClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnNetVideoInfoEventHandler
        /// <summary>
        /// Adds an OnNetVideoInfo subscription as a separate sink in the shared list, alongside
        /// sinks for every other event.
        /// </summary>
        public void add_OnNetVideoInfo(_DNetVideoEvents_OnNetVideoInfoEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnNetVideoInfoDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnNetVideoInfo subscription. The loop reads count only once, which works
        /// because it stops at the first removal.
        /// </summary>
        public void remove_OnNetVideoInfo(_DNetVideoEvents_OnNetVideoInfoEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnNetVideoInfoDelegate != null) 
                                && helper.m_OnNetVideoInfoDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnGetOpenVideoMessageEventHandler
        /// <summary>
        /// Adds an OnGetOpenVideoMessage subscription. Since the last full teardown, the list holds
        /// n entries after n successful add_ calls of any kind.
        /// </summary>
        public void add_OnGetOpenVideoMessage(_DNetVideoEvents_OnGetOpenVideoMessageEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetOpenVideoMessageDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnGetOpenVideoMessage subscription; if that was the only sink left, the
        /// connection point is released as well.
        /// </summary>
        public void remove_OnGetOpenVideoMessage(_DNetVideoEvents_OnGetOpenVideoMessageEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnGetOpenVideoMessageDelegate != null) 
                                && helper.m_OnGetOpenVideoMessageDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnReceiveMessageInfoEventHandler
        /// <summary>
        /// Adds an OnReceiveMessageInfo subscription, first creating the connection point if no
        /// sink is currently registered.
        /// </summary>
        public void add_OnReceiveMessageInfo(_DNetVideoEvents_OnReceiveMessageInfoEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnReceiveMessageInfoDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnReceiveMessageInfo subscription. Example: for a list of [OnGPSData helper,
        /// OnReceiveMessageInfo helper], count is 2 and the match is at index 1. That helper is
        /// removed and unadvised, the loop exits, and the connection point is kept for the
        /// OnGPSData sink.
        /// </summary>
        public void remove_OnReceiveMessageInfo(_DNetVideoEvents_OnReceiveMessageInfoEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnReceiveMessageInfoDelegate != null) 
                                && helper.m_OnReceiveMessageInfoDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnDownloadInfoEventHandler
        /// <summary>
        /// Adds an OnDownloadInfo subscription through a newly advised helper.
        /// </summary>
        public void add_OnDownloadInfo(_DNetVideoEvents_OnDownloadInfoEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This delegate field is separate from the OnDownloadInfoBB one, so each of those
                // events has its own add_ and remove_ pair.
                helper.m_OnDownloadInfoDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnDownloadInfo subscription; an empty or null list returns at once.
        /// </summary>
        public void remove_OnDownloadInfo(_DNetVideoEvents_OnDownloadInfoEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnDownloadInfoDelegate != null) 
                                && helper.m_OnDownloadInfoDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnReceiveResultEventHandler
        /// <summary>
        /// Adds an OnReceiveResult subscription. The lock is held across Advise, so other add_ and
        /// remove_ calls wait while this COM call runs.
        /// </summary>
        public void add_OnReceiveResult(_DNetVideoEvents_OnReceiveResultEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnReceiveResultDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnReceiveResult subscription. Matching looks only at the OnReceiveResult
        /// field, so sinks registered for other events are not touched.
        /// </summary>
        public void remove_OnReceiveResult(_DNetVideoEvents_OnReceiveResultEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnReceiveResultDelegate != null) 
                                && helper.m_OnReceiveResultDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnVideoDataMessageEventHandler
        /// <summary>
        /// Adds an OnVideoDataMessage subscription as its own connection to the control.
        /// </summary>
        public void add_OnVideoDataMessage(_DNetVideoEvents_OnVideoDataMessageEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnVideoDataMessageDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnVideoDataMessage subscription. Example: with a single registered helper,
        /// count is 1, so after the match it is unadvised, the wrapper is released and both fields
        /// become null.
        /// </summary>
        public void remove_OnVideoDataMessage(_DNetVideoEvents_OnVideoDataMessageEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnVideoDataMessageDelegate != null) 
                                && helper.m_OnVideoDataMessageDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region MouseDownEventHandler
        /// <summary>
        /// Adds a MouseDown subscription with its own cookie, independent of the MouseUp and click
        /// subscriptions.
        /// </summary>
        public void add_MouseDown(_DNetVideoEvents_MouseDownEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one MouseDown subscription and leaves any MouseUp or click sinks advised.
        /// </summary>
        public void remove_MouseDown(_DNetVideoEvents_MouseDownEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_MouseDownDelegate != null) 
                                && helper.m_MouseDownDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region MouseUpEventHandler
        /// <summary>
        /// Adds a MouseUp subscription. To undo it, remove_MouseUp must be given a delegate equal
        /// to this one.
        /// </summary>
        public void add_MouseUp(_DNetVideoEvents_MouseUpEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one MouseUp subscription. When nothing matches, there is no Unadvise and no
        /// release.
        /// </summary>
        public void remove_MouseUp(_DNetVideoEvents_MouseUpEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_MouseUpDelegate != null) 
                                && helper.m_MouseUpDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnTransparentTransmissionEventHandler
        /// <summary>
        /// Adds an OnTransparentTransmission subscription. The helper enters the list only after
        /// the control has accepted it through Advise.
        /// </summary>
        public void add_OnTransparentTransmission(_DNetVideoEvents_OnTransparentTransmissionEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTransparentTransmissionDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first OnTransparentTransmission subscription in insertion order that equals
        /// handler.
        /// </summary>
        public void remove_OnTransparentTransmission(_DNetVideoEvents_OnTransparentTransmissionEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnTransparentTransmissionDelegate != null) 
                                && helper.m_OnTransparentTransmissionDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnDownloadInfoBBEventHandler
        /// <summary>
        /// Adds an OnDownloadInfoBB subscription, independent of any OnDownloadInfo subscriptions.
        /// </summary>
        public void add_OnDownloadInfoBB(_DNetVideoEvents_OnDownloadInfoBBEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDownloadInfoBBDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnDownloadInfoBB subscription; the null check on its field skips the helpers
        /// for every other event.
        /// </summary>
        public void remove_OnDownloadInfoBB(_DNetVideoEvents_OnDownloadInfoBBEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnDownloadInfoBBDelegate != null) 
                                && helper.m_OnDownloadInfoBBDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnAllDevGPSAndAlarmEventHandler
        /// <summary>
        /// Adds an OnAllDevGPSAndAlarm subscription, kept separate from OnGPSData sinks.
        /// </summary>
        public void add_OnAllDevGPSAndAlarm(_DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnAllDevGPSAndAlarmDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnAllDevGPSAndAlarm subscription and unadvises it by the cookie saved when
        /// it was added.
        /// </summary>
        public void remove_OnAllDevGPSAndAlarm(_DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnAllDevGPSAndAlarmDelegate != null) 
                                && helper.m_OnAllDevGPSAndAlarmDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnPlayTimeEventHandler
        /// <summary>
        /// Adds an OnPlayTime subscription; each call is one more advised connection in the shared
        /// list.
        /// </summary>
        public void add_OnPlayTime(_DNetVideoEvents_OnPlayTimeEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPlayTimeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnPlayTime subscription; it tears down the connection point only when this
        /// was the sole remaining sink.
        /// </summary>
        public void remove_OnPlayTime(_DNetVideoEvents_OnPlayTimeEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnPlayTimeDelegate != null) 
                                && helper.m_OnPlayTimeDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnPlayInformationEventHandler
        /// <summary>
        /// Adds an OnPlayInformation subscription through the shared lazy-init and advise sequence.
        /// </summary>
        public void add_OnPlayInformation(_DNetVideoEvents_OnPlayInformationEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPlayInformationDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnPlayInformation subscription; the other registered sinks keep their
        /// cookies and connections.
        /// </summary>
        public void remove_OnPlayInformation(_DNetVideoEvents_OnPlayInformationEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnPlayInformationDelegate != null) 
                                && helper.m_OnPlayInformationDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion
        
        #region OnRecordStateEventHandler
        /// <summary>
        /// Adds an OnRecordState subscription; the new helper records both its cookie and this
        /// delegate.
        /// </summary>
        public void add_OnRecordState(_DNetVideoEvents_OnRecordStateEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DNetVideoEvents_SinkHelper helper = new _DNetVideoEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnRecordStateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes one OnRecordState subscription. As in every remove_ method, it returns without
        /// effect when the list is null, empty or has no equal delegate.
        /// </summary>
        public void remove_OnRecordState(_DNetVideoEvents_OnRecordStateEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((index >= count)) {
                    return;
                }
                do {
                    _DNetVideoEvents_SinkHelper helper = ((_DNetVideoEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if (((helper.m_OnRecordStateDelegate != null) 
                                && helper.m_OnRecordStateDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index = (index + 1);
                }
                while ((index < count));
            }
        }
        #endregion

        /// <summary>
        /// Only stores the container; no COM call happens until the first add_ call. The argument
        /// must implement IConnectionPointContainer, or the cast throws InvalidCastException.
        /// </summary>
        public _DNetVideoEvents_EventProvider(object connectionPointContainerObj) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainerObj));
        }
        
        /// <summary>
        /// Unadvises every remaining helper, releases the connection point, resets both fields to
        /// null and suppresses finalization.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        foreach (_DNetVideoEvents_SinkHelper tmpHelper in m_aEventSinkHelpers)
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
    }
}
