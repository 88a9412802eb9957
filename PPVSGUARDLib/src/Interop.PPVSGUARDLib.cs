/*
 * Lets managed code attach and detach delegates for the control's outgoing events through the COM
 * connection-point protocol. The provider wraps the control's IConnectionPointContainer and looks
 * up the event connection point lazily, on the first subscription. Each subscribed delegate gets
 * its own newly advised sink, and every sink is kept with its cookie in one list shared by all
 * event kinds. Each remove method scans that list for a sink holding an equal delegate of its own
 * kind and unadvises it by cookie. When the last sink goes, the connection point is released and
 * the state cleared, so the next subscription looks it up again; all add and remove calls lock on
 * the instance because they share this state.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace PPVSGUARDLib
{
    internal sealed partial class _DPpvsguardEvents_EventProvider : _DPpvsguardEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime. Init queries it every
        /// time the connection point has to be found again, so it is still needed after the
        /// connection point itself has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every advised sink, whatever event kind it carries. It is null before the first
        /// add and again after the last sink is removed, and the remove methods test for that null
        /// to return early. Each entry has exactly one delegate field set, by the add method that
        /// created it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Doubles as the initialized flag. The add methods call Init only while this is null, and
        /// the remove methods set it back to null after releasing it once the last sink is
        /// unadvised. A non-null value always comes with a non-null sink list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface identified by the GUID below and
        /// starts a fresh, empty sink list. It is called only from the add methods under the
        /// instance lock, either on the first subscription or after a teardown. If
        /// FindConnectionPoint fails, the interop call throws before either field is assigned, so
        /// the caller's add stops before any Advise.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            Guid eventsGuid = new Guid("F23DFC15-61D5-4DAD-9DC7-21A6B95622AD");
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            // The field is assigned only after the lookup returns, so a failed lookup leaves
            // m_ConnectionPoint null and the next add simply tries Init again.
            m_ConnectionPoint = connectionPoint;
            // Replacing the list here loses nothing, because Init runs only while
            // m_ConnectionPoint is null. That happens before any sink exists, or right after the
            // last sink was removed and the list set to null.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a SelectWindow handler by advising a brand-new sink, so each subscription is
        /// its own COM advise with its own cookie rather than part of a combined multicast
        /// delegate. Adding the same handler twice creates two sinks, and each needs its own remove
        /// call.
        /// </summary>
        public void add_SelectWindow(_DPpvsguardEvents_SelectWindowEventHandler handler)
        {
            // Locking on the instance serializes this call with every other add and remove, since
            // they all change the same list and may create or release the same connection point.
            lock (this)
            {
                // A null connection point means no sink is currently advised, either because
                // nothing was ever added or because the last sink was removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the sink is stored. If it throws, the sink is dropped and the
                // list stays unchanged, so the list never holds an entry without a cookie from a
                // successful Advise.
                m_ConnectionPoint.Advise(sink, out cookie);
                // The cookie is the only key Unadvise accepts, so it is kept on the sink where the
                // matching remove method can read it.
                sink.m_dwCookie = cookie;
                sink.m_SelectWindowDelegate = handler;
                // Keeping the sink in the list holds a managed reference to it and lets
                // remove_SelectWindow find it later by delegate equality.
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Detaches one SelectWindow subscription: the first sink in list order whose SelectWindow
        /// delegate equals the handler. A handler that was never added, or a null handler, matches
        /// nothing, and the call returns without changes.
        /// </summary>
        public void remove_SelectWindow(_DPpvsguardEvents_SelectWindowEventHandler handler)
        {
            lock (this)
            {
                // A null list means nothing has been advised since construction or since the last
                // teardown, so there is no connection point to unadvise against.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                // The count is read before any removal. The loop breaks right after RemoveAt, so
                // the shifted indices and the stale count are never used to index the list. The
                // count is also what later tells whether this sink was the last one.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Sinks for other event kinds have this delegate null and are skipped.
                    // Delegate.Equals compares target and method, so a new delegate wrapping the
                    // same method on the same object still matches.
                    if (sink.m_SelectWindowDelegate != null && ((Delegate)sink.m_SelectWindowDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with the stored cookie stops the control from calling this
                        // particular sink. Other sinks stay advised, including ones that hold the
                        // same handler.
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        // Example: with sinks [SelectWindow A, AlarmCome B], removing A sees count
                        // 2 and keeps the connection point. Removing B next sees count 1, so the
                        // list has just become empty; the connection point is released and both
                        // fields are cleared, and the next add runs Init again.
                        if (count <= 1)
                        {
                            // Releases the runtime callable wrapper obtained through
                            // FindConnectionPoint. The field is nulled right after, so no later
                            // call goes through the released wrapper.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only one sink is removed per call, so a handler that was added twice
                        // needs two removals.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// MaxWindow subscriptions use the same one-sink-per-handler scheme. The sink joins the
        /// shared list alongside sinks of every other kind, so while it is there it keeps the
        /// connection point alive for all of them.
        /// </summary>
        public void add_MaxWindow(_DPpvsguardEvents_MaxWindowEventHandler handler)
        {
            lock (this)
            {
                // Also null after every sink of every kind has been removed, because teardown
                // clears this field together with the list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                // Each Advise hands the control a separate sink, so the control holds as many
                // callbacks as there are subscriptions across all event kinds.
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_MaxWindowDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Matches only sinks created by add_MaxWindow, because only those have the MaxWindow
        /// delegate set. A sink from another add method wrapping the same method and target never
        /// matches here.
        /// </summary>
        public void remove_MaxWindow(_DPpvsguardEvents_MaxWindowEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                // The count <= 1 test below relies on this snapshot. It is the size before this
                // sink is removed, so a value of 1 means the list has just become empty.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_MaxWindowDelegate != null && ((Delegate)sink.m_MaxWindowDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        // Teardown depends on the total count across all kinds, not only MaxWindow
                        // sinks. Removing the last MaxWindow handler therefore keeps the
                        // connection point while any other subscription remains.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a FullScreenWindow handler. It succeeds only if the constructor argument was
        /// a connection-point container and the control exposes the event connection point;
        /// otherwise Init throws on the first add.
        /// </summary>
        public void add_FullScreenWindow(_DPpvsguardEvents_FullScreenWindowEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_FullScreenWindowDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Removes the earliest-added matching FullScreenWindow sink, because the scan runs in
        /// insertion order from index 0 upward.
        /// </summary>
        public void remove_FullScreenWindow(_DPpvsguardEvents_FullScreenWindowEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_FullScreenWindowDelegate != null && ((Delegate)sink.m_FullScreenWindowDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // m_ConnectionPoint is non-null here, because Init sets the list and the
                        // connection point together and teardown clears them together.
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            // Clearing both fields together keeps the pairing that the null checks
                            // in the add and remove methods depend on.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a NormalWindow handler. Every add takes the same lock, so Init cannot run
        /// twice at once, and two first subscribers end up sharing one connection point.
        /// </summary>
        public void add_NormalWindow(_DPpvsguardEvents_NormalWindowEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_NormalWindowDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Calling this before any add returns at once because the list is still null. After a
        /// match, the list shrinks by exactly one entry.
        /// </summary>
        public void remove_NormalWindow(_DPpvsguardEvents_NormalWindowEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_NormalWindowDelegate != null && ((Delegate)sink.m_NormalWindowDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a MousePTZControl handler. Unlike a plain .NET event, the handler is never
        /// combined with other handlers; it lives on its own sink until the matching remove call.
        /// </summary>
        public void add_MousePTZControl(_DPpvsguardEvents_MousePTZControlEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_MousePTZControlDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// A multicast handler matches only a sink that holds an equal invocation list, because
        /// equality on multicast delegates compares the whole list. Removing one member of a
        /// combined delegate therefore finds nothing here.
        /// </summary>
        public void remove_MousePTZControl(_DPpvsguardEvents_MousePTZControlEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_MousePTZControlDelegate != null && ((Delegate)sink.m_MousePTZControlDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        // Here and in every other remove method, teardown happens only when this
                        // was the sole remaining sink of any kind.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Advises a new sink that carries the PopMenuCloseRealPlay handler. The steps are the same
        /// as the other add methods, so the shared list order is simply the order of subscription
        /// across all kinds.
        /// </summary>
        public void add_PopMenuCloseRealPlay(_DPpvsguardEvents_PopMenuCloseRealPlayEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_PopMenuCloseRealPlayDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Finds the PopMenuCloseRealPlay sink by delegate equality, unadvises it, and releases the
        /// connection point if the list is now empty.
        /// </summary>
        public void remove_PopMenuCloseRealPlay(_DPpvsguardEvents_PopMenuCloseRealPlayEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_PopMenuCloseRealPlayDelegate != null && ((Delegate)sink.m_PopMenuCloseRealPlayDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a PopMenuSnapShot handler on its own sink and cookie, creating the connection
        /// point first if none is active.
        /// </summary>
        public void add_PopMenuSnapShot(_DPpvsguardEvents_PopMenuSnapShotEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_PopMenuSnapShotDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Scans the shared list for the first PopMenuSnapShot sink with an equal delegate. Sinks
        /// of other kinds in front of it are passed over, not removed.
        /// </summary>
        public void remove_PopMenuSnapShot(_DPpvsguardEvents_PopMenuSnapShotEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_PopMenuSnapShotDelegate != null && ((Delegate)sink.m_PopMenuSnapShotDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a PopMenuOpenSound handler. Each call adds one list entry and one advise on
        /// the control, however many times the same handler is added.
        /// </summary>
        public void add_PopMenuOpenSound(_DPpvsguardEvents_PopMenuOpenSoundEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_PopMenuOpenSoundDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Removes the first PopMenuOpenSound sink whose delegate equals the handler. An unmatched
        /// handler leaves the list and the advises untouched.
        /// </summary>
        public void remove_PopMenuOpenSound(_DPpvsguardEvents_PopMenuOpenSoundEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_PopMenuOpenSoundDelegate != null && ((Delegate)sink.m_PopMenuOpenSoundDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a PopMenuCloseAllRealPlay handler through a new sink. It is kept separate
        /// from any PopMenuCloseRealPlay sink even when both wrap the same method.
        /// </summary>
        public void add_PopMenuCloseAllRealPlay(_DPpvsguardEvents_PopMenuCloseAllRealPlayEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_PopMenuCloseAllRealPlayDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Only sinks whose PopMenuCloseAllRealPlay delegate is set can match, so removing here
        /// never affects a PopMenuCloseRealPlay subscription.
        /// </summary>
        public void remove_PopMenuCloseAllRealPlay(_DPpvsguardEvents_PopMenuCloseAllRealPlayEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_PopMenuCloseAllRealPlayDelegate != null && ((Delegate)sink.m_PopMenuCloseAllRealPlayDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an InsertDeviceInfo handler, advising a new sink and recording its cookie
        /// before adding it to the shared list.
        /// </summary>
        public void add_InsertDeviceInfo(_DPpvsguardEvents_InsertDeviceInfoEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_InsertDeviceInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Unadvises the first matching InsertDeviceInfo sink by its cookie. If that leaves the
        /// list empty, the provider goes back to its never-subscribed state.
        /// </summary>
        public void remove_InsertDeviceInfo(_DPpvsguardEvents_InsertDeviceInfoEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_InsertDeviceInfoDelegate != null && ((Delegate)sink.m_InsertDeviceInfoDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a GPSCome handler. The sink is advised under the instance lock, so the list
        /// and the control's advise set change together as seen by other add and remove calls.
        /// </summary>
        public void add_GPSCome(_DPpvsguardEvents_GPSComeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_GPSComeDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Removes one GPSCome subscription, matched by delegate equality, and tears down the
        /// connection point when it was the only sink left.
        /// </summary>
        public void remove_GPSCome(_DPpvsguardEvents_GPSComeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_GPSComeDelegate != null && ((Delegate)sink.m_GPSComeDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an AlarmCome handler with its own sink and cookie, lazily initializing the
        /// connection point if needed.
        /// </summary>
        public void add_AlarmCome(_DPpvsguardEvents_AlarmComeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_AlarmComeDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Example: with three AlarmCome sinks for the same handler, each call removes the one at
        /// the lowest index, and the third call tears down only if no sinks of other kinds remain.
        /// </summary>
        public void remove_AlarmCome(_DPpvsguardEvents_AlarmComeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_AlarmComeDelegate != null && ((Delegate)sink.m_AlarmComeDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a NotifyCome handler. As with every add, a failed Advise leaves no trace in
        /// the list.
        /// </summary>
        public void add_NotifyCome(_DPpvsguardEvents_NotifyComeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_NotifyComeDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Unadvises the first NotifyCome sink holding an equal delegate and breaks immediately, so
        /// at most one subscription ends per call.
        /// </summary>
        public void remove_NotifyCome(_DPpvsguardEvents_NotifyComeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_NotifyComeDelegate != null && ((Delegate)sink.m_NotifyComeDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a PopMenuStartRecord handler on a new advised sink stored in the shared list.
        /// </summary>
        public void add_PopMenuStartRecord(_DPpvsguardEvents_PopMenuStartRecordEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_PopMenuStartRecordDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Removes the first matching PopMenuStartRecord sink. The start-record and stop-record
        /// subscriptions are tracked independently.
        /// </summary>
        public void remove_PopMenuStartRecord(_DPpvsguardEvents_PopMenuStartRecordEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_PopMenuStartRecordDelegate != null && ((Delegate)sink.m_PopMenuStartRecordDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a PopMenuStopRecord handler. It is distinct from EventStopRecord, which is
        /// stored in a different delegate field of its own sink.
        /// </summary>
        public void add_PopMenuStopRecord(_DPpvsguardEvents_PopMenuStopRecordEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_PopMenuStopRecordDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Matches only on the PopMenuStopRecord delegate, so an EventStopRecord subscription for
        /// the same method survives this call.
        /// </summary>
        public void remove_PopMenuStopRecord(_DPpvsguardEvents_PopMenuStopRecordEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_PopMenuStopRecordDelegate != null && ((Delegate)sink.m_PopMenuStopRecordDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a PopMenuSavePath handler, advising a new sink and keeping its cookie for the
        /// later Unadvise.
        /// </summary>
        public void add_PopMenuSavePath(_DPpvsguardEvents_PopMenuSavePathEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_PopMenuSavePathDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Removes one PopMenuSavePath subscription by delegate equality, releasing the connection
        /// point when the list empties.
        /// </summary>
        public void remove_PopMenuSavePath(_DPpvsguardEvents_PopMenuSavePathEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_PopMenuSavePathDelegate != null && ((Delegate)sink.m_PopMenuSavePathDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an EventStopRecord handler, the last event kind; it follows the same
        /// advise-then-store order as the rest.
        /// </summary>
        public void add_EventStopRecord(_DPpvsguardEvents_EventStopRecordEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DPpvsguardEvents_SinkHelper sink = new _DPpvsguardEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_EventStopRecordDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Removes the first EventStopRecord sink with an equal delegate. Its teardown branch, like
        /// every other one, depends on the total sink count across all kinds.
        /// </summary>
        public void remove_EventStopRecord(_DPpvsguardEvents_EventStopRecordEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DPpvsguardEvents_SinkHelper sink = (_DPpvsguardEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sink.m_EventStopRecordDelegate != null && ((Delegate)sink.m_EventStopRecordDelegate).Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container. No COM call happens until the first add, so constructing a
        /// provider never finds or advises anything. The cast throws InvalidCastException if container
        /// does not implement IConnectionPointContainer.
        /// </summary>
        public _DPpvsguardEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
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
                        foreach (_DPpvsguardEvents_SinkHelper tmpHelper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        }
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
}
