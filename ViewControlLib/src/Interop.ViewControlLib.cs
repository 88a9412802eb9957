#pragma warning disable 1591

namespace ViewControlLib {
    
    
    /// <summary>
    /// FHidden marks the class as hidden in a type library, and ClassInterfaceType.None stops a
    /// class interface from being exposed to COM, so COM sees only the interfaces the class
    /// implements, here _DViewControlEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DViewControlEvents_SinkHelper : _DViewControlEvents {
        
        /// <summary>
        /// Each delegate field below is read by exactly one method of matching name. A field may
        /// hold a combined delegate, in which case every handler in its invocation list runs in
        /// order on each call.
        /// </summary>
        public _DViewControlEvents_OnViewClickEventHandler m_OnViewClickDelegate;
        
        public _DViewControlEvents_OnStreamEndEventHandler m_OnStreamEndDelegate;
        
        public _DViewControlEvents_OnViewDblClickEventHandler m_OnViewDblClickDelegate;
        
        public _DViewControlEvents_OnViewMouseDownEventHandler m_OnViewMouseDownDelegate;
        
        public _DViewControlEvents_OnViewMouseMoveEventHandler m_OnViewMouseMoveDelegate;
        
        public _DViewControlEvents_OnViewMouseUpEventHandler m_OnViewMouseUpDelegate;
        
        public _DViewControlEvents_OnPlayerReadyEventHandler m_OnPlayerReadyDelegate;
        
        public _DViewControlEvents_OnConncettingEventHandler m_OnConncettingDelegate;
        
        public _DViewControlEvents_OnConnectedEventHandler m_OnConnectedDelegate;
        
        public _DViewControlEvents_OnConnectBreakEventHandler m_OnConnectBreakDelegate;
        
        public _DViewControlEvents_OnPacketLostEventHandler m_OnPacketLostDelegate;
        
        public _DViewControlEvents_OnReconnecttingEventHandler m_OnReconnecttingDelegate;
        
        public _DViewControlEvents_OnConnectFailedEventHandler m_OnConnectFailedDelegate;
        
        public _DViewControlEvents_OnCloseingEventHandler m_OnCloseingDelegate;
        
        public _DViewControlEvents_OnUnconnectedEventHandler m_OnUnconnectedDelegate;
        
        public _DViewControlEvents_OnClosedEventHandler m_OnClosedDelegate;
        
        public _DViewControlEvents_OnPacketReceivingEventHandler m_OnPacketReceivingDelegate;
        
        public _DViewControlEvents_OnVideoChangedEventHandler m_OnVideoChangedDelegate;
        
        public _DViewControlEvents_OnAudioChangedEventHandler m_OnAudioChangedDelegate;
        
        public _DViewControlEvents_RecvDataTimeoutEventHandler m_RecvDataTimeoutDelegate;
        
        public _DViewControlEvents_EventRecvGPSMSGEventHandler m_EventRecvGPSMSGDelegate;
        
        public _DViewControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        /// <summary>
        /// The constructor sets this integer to zero, and no method of this class reads or changes
        /// it, so any other value comes from code that writes the public field directly.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the short unchanged. With a null field the call returns without effect, so an
        /// event nobody subscribed to is dropped silently rather than raising an error; every
        /// method below follows the same check.
        /// </summary>
        public void OnViewClick(short a) {
            if ((this.m_OnViewClickDelegate != null)) {
                this.m_OnViewClickDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Nothing here catches exceptions, so anything thrown by the handler leaves this method
        /// and reaches whoever raised the event.
        /// </summary>
        public void OnStreamEnd(short a) {
            if ((this.m_OnStreamEndDelegate != null)) {
                this.m_OnStreamEndDelegate(a);
                return;
            }
        }
        
        public void OnViewDblClick(short a) {
            if ((this.m_OnViewDblClickDelegate != null)) {
                this.m_OnViewDblClickDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Arguments pass through in their original order and types. For example,
        /// OnViewMouseDown(1, 0, 120, 45, 0) calls the delegate with 1, 0, 120, 45 and 0, and
        /// nothing here interprets or range-checks them.
        /// </summary>
        public void OnViewMouseDown(short a, short b, int c, int d, short e) {
            if ((this.m_OnViewMouseDownDelegate != null)) {
                this.m_OnViewMouseDownDelegate(a, b, c, d, e);
                return;
            }
        }
        
        /// <summary>
        /// Has the same five-parameter shape (short, short, int, int, short) as the mouse-down and
        /// mouse-up methods, so handlers for all three receive identical argument types.
        /// </summary>
        public void OnViewMouseMove(short a, short b, int c, int d, short e) {
            if ((this.m_OnViewMouseMoveDelegate != null)) {
                this.m_OnViewMouseMoveDelegate(a, b, c, d, e);
                return;
            }
        }
        
        public void OnViewMouseUp(short a, short b, int c, int d, short e) {
            if ((this.m_OnViewMouseUpDelegate != null)) {
                this.m_OnViewMouseUpDelegate(a, b, c, d, e);
                return;
            }
        }
        
        public void OnPlayerReady(short a) {
            if ((this.m_OnPlayerReadyDelegate != null)) {
                this.m_OnPlayerReadyDelegate(a);
                return;
            }
        }
        
        public void OnConncetting(short a) {
            if ((this.m_OnConncettingDelegate != null)) {
                this.m_OnConncettingDelegate(a);
                return;
            }
        }
        
        public void OnConnected(short a) {
            if ((this.m_OnConnectedDelegate != null)) {
                this.m_OnConnectedDelegate(a);
                return;
            }
        }
        
        public void OnConnectBreak(short a) {
            if ((this.m_OnConnectBreakDelegate != null)) {
                this.m_OnConnectBreakDelegate(a);
                return;
            }
        }
        
        public void OnPacketLost(short a) {
            if ((this.m_OnPacketLostDelegate != null)) {
                this.m_OnPacketLostDelegate(a);
                return;
            }
        }
        
        public void OnReconnectting(short a) {
            if ((this.m_OnReconnecttingDelegate != null)) {
                this.m_OnReconnecttingDelegate(a);
                return;
            }
        }
        
        public void OnConnectFailed(short a) {
            if ((this.m_OnConnectFailedDelegate != null)) {
                this.m_OnConnectFailedDelegate(a);
                return;
            }
        }
        
        public void OnCloseing(short a) {
            if ((this.m_OnCloseingDelegate != null)) {
                this.m_OnCloseingDelegate(a);
                return;
            }
        }
        
        public void OnUnconnected(short a) {
            if ((this.m_OnUnconnectedDelegate != null)) {
                this.m_OnUnconnectedDelegate(a);
                return;
            }
        }
        
        public void OnClosed(short a) {
            if ((this.m_OnClosedDelegate != null)) {
                this.m_OnClosedDelegate(a);
                return;
            }
        }
        
        public void OnPacketReceiving(short a) {
            if ((this.m_OnPacketReceivingDelegate != null)) {
                this.m_OnPacketReceivingDelegate(a);
                return;
            }
        }
        
        public void OnVideoChanged(short a) {
            if ((this.m_OnVideoChangedDelegate != null)) {
                this.m_OnVideoChangedDelegate(a);
                return;
            }
        }
        
        public void OnAudioChanged(short a) {
            if ((this.m_OnAudioChangedDelegate != null)) {
                this.m_OnAudioChangedDelegate(a);
                return;
            }
        }
        
        public void RecvDataTimeout(short a) {
            if ((this.m_RecvDataTimeoutDelegate != null)) {
                this.m_RecvDataTimeoutDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The first argument is an int and the next two are shorts, unlike the single-short
        /// events; a handler must accept (int, short, short) in that order.
        /// </summary>
        public void EventRecvGPSMSG(int a, short b, short c) {
            if ((this.m_EventRecvGPSMSGDelegate != null)) {
                this.m_EventRecvGPSMSGDelegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// The three uint values and the short are forwarded as given. Values above int.MaxValue
        /// reach the handler intact, since no signed conversion happens here.
        /// </summary>
        public void OnKeyUp(uint a, uint b, uint c, short d) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// Being internal, a sink can only be created by code in the same assembly. The assignments
        /// give every field the value it would hold by default, so all twenty-two event methods are
        /// no-ops until a delegate is stored.
        /// </summary>
        internal _DViewControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnViewClickDelegate = null;
            this.m_OnStreamEndDelegate = null;
            this.m_OnViewDblClickDelegate = null;
            this.m_OnViewMouseDownDelegate = null;
            this.m_OnViewMouseMoveDelegate = null;
            this.m_OnViewMouseUpDelegate = null;
            this.m_OnPlayerReadyDelegate = null;
            this.m_OnConncettingDelegate = null;
            this.m_OnConnectedDelegate = null;
            this.m_OnConnectBreakDelegate = null;
            this.m_OnPacketLostDelegate = null;
            this.m_OnReconnecttingDelegate = null;
            this.m_OnConnectFailedDelegate = null;
            this.m_OnCloseingDelegate = null;
            this.m_OnUnconnectedDelegate = null;
            this.m_OnClosedDelegate = null;
            this.m_OnPacketReceivingDelegate = null;
            this.m_OnVideoChangedDelegate = null;
            this.m_OnAudioChangedDelegate = null;
            this.m_RecvDataTimeoutDelegate = null;
            this.m_EventRecvGPSMSGDelegate = null;
            // Each method reads its field at call time, so assigning or clearing a field after
            // construction changes behaviour from the next call on.
            this.m_OnKeyUpDelegate = null;
        }
    }
}
#pragma warning restore 1591
