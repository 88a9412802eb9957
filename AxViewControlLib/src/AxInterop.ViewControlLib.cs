/*
 * Turns callbacks from a COM view control into .NET events carrying typed argument objects.
 * AxViewControlEventMulticaster implements the control's _DViewControlEvents interface. Each of
 * its callback methods copies its arguments into the matching _DViewControlEvents_*Event class and
 * hands that object to a RaiseOn* method of the AxViewControl it was built with. It passes that
 * control as the sender, so handlers see the control rather than the multicaster. The delegates at
 * the end give each event class a handler signature of (object sender, event object). The only
 * state is the parent reference, set once in the constructor and read on every callback.
 */
namespace AxViewControlLib
{
    using Microsoft.Win32;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Argument holder for a click on the view. Its one public field is written by the constructor
    /// and read by handlers. It has no validation, so any short value the control sends, including
    /// zero or negative ones, is stored unchanged.
    /// </summary>
    public class _DViewControlEvents_OnViewClickEvent
    {
        /// <summary>
        /// Public and mutable, so a handler may overwrite it. The multicaster never reads the
        /// object back after raising, so such a change reaches later handlers on the same event but
        /// never the COM control.
        /// </summary>
        public short nChanel;

        public _DViewControlEvents_OnViewClickEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// Same single-field shape as the click event. Handlers must use the field name nChanel here
    /// and in the classes up to the audio-changed event, while the later classes use nChannel.
    /// </summary>
    public class _DViewControlEvents_OnStreamEndEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnStreamEndEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// Double-click counterpart of the click holder. Both carry only nChanel, so which of the two
    /// events was raised is the only way a handler can tell them apart.
    /// </summary>
    public class _DViewControlEvents_OnViewDblClickEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnViewDblClickEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// Mouse holder shared in shape with the move and up events. The five constructor arguments
    /// land in five public fields in the same order.
    /// </summary>
    public class _DViewControlEvents_OnViewMouseDownEvent
    {
        /// <summary>
        /// button and shift are kept as the raw short values from the control. Nothing here
        /// converts them to Windows Forms MouseButtons or Keys values.
        /// </summary>
        public short button;
        public short shift;
        /// <summary>
        /// x and y are copied as given. No coordinate translation happens anywhere in this code, so
        /// they are in whatever space the control reports.
        /// </summary>
        public int x;
        public int y;
        public short nChanel;

        public _DViewControlEvents_OnViewMouseDownEvent(short button, short shift, int x, int y, short nChanel)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// Field-for-field identical to the mouse-down holder. It stays a separate type so that it
    /// binds only to its own handler delegate.
    /// </summary>
    public class _DViewControlEvents_OnViewMouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public short nChanel;

        public _DViewControlEvents_OnViewMouseMoveEvent(short button, short shift, int x, int y, short nChanel)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// Third member of the mouse trio, raised from OnViewMouseUp with the same argument order as
    /// the other two.
    /// </summary>
    public class _DViewControlEvents_OnViewMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public short nChanel;

        public _DViewControlEvents_OnViewMouseUpEvent(short button, short shift, int x, int y, short nChanel)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// Channel-only holder raised from OnPlayerReady.
    /// </summary>
    public class _DViewControlEvents_OnPlayerReadyEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnPlayerReadyEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// The misspelled name runs through the class, the multicaster method, the RaiseOn* call and
    /// the delegate. Renaming any one of them breaks the chain unless all four are renamed
    /// together.
    /// </summary>
    public class _DViewControlEvents_OnConncettingEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnConncettingEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// Channel-only holder for OnConnected. It carries no status or error detail, only the channel
    /// number.
    /// </summary>
    public class _DViewControlEvents_OnConnectedEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnConnectedEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    public class _DViewControlEvents_OnConnectBreakEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnConnectBreakEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// Channel-only holder. The lost-packet notification carries no count, so handlers that want a
    /// total must keep their own.
    /// </summary>
    public class _DViewControlEvents_OnPacketLostEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnPacketLostEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    public class _DViewControlEvents_OnReconnecttingEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnReconnecttingEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// Channel-only holder for OnConnectFailed. No failure reason is passed through.
    /// </summary>
    public class _DViewControlEvents_OnConnectFailedEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnConnectFailedEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// Channel-only holder raised from OnCloseing. It is a separate type from the OnClosed holder,
    /// so a handler attached to one does not receive the other.
    /// </summary>
    public class _DViewControlEvents_OnCloseingEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnCloseingEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    public class _DViewControlEvents_OnUnconnectedEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnUnconnectedEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    public class _DViewControlEvents_OnClosedEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnClosedEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    public class _DViewControlEvents_OnPacketReceivingEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnPacketReceivingEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    public class _DViewControlEvents_OnVideoChangedEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnVideoChangedEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    public class _DViewControlEvents_OnAudioChangedEvent
    {
        public short nChanel;

        public _DViewControlEvents_OnAudioChangedEvent(short nChanel)
        {
            this.nChanel = nChanel;
        }
    }

    /// <summary>
    /// First holder whose field is spelled nChannel. Code that reads this event and the earlier
    /// ones must use the two spellings as they stand.
    /// </summary>
    public class _DViewControlEvents_RecvDataTimeoutEvent
    {
        public short nChannel;

        public _DViewControlEvents_RecvDataTimeoutEvent(short nChannel)
        {
            this.nChannel = nChannel;
        }
    }

    /// <summary>
    /// Holds three numbers from the GPS message callback: bufferAddr, a length and a channel.
    /// </summary>
    public class _DViewControlEvents_EventRecvGPSMSGEvent
    {
        /// <summary>
        /// Stored as a 32-bit int, not an IntPtr. Nothing in this code reads memory through it; it
        /// is only copied from the callback argument into the field.
        /// </summary>
        public int bufferAddr;
        public short nLen;
        public short nChannel;

        public _DViewControlEvents_EventRecvGPSMSGEvent(int bufferAddr, short nLen, short nChannel)
        {
            this.bufferAddr = bufferAddr;
            this.nLen = nLen;
            this.nChannel = nChannel;
        }
    }

    /// <summary>
    /// Key-up holder. The three uint values are copied unchanged and are not converted to a Windows
    /// Forms Keys value.
    /// </summary>
    public class _DViewControlEvents_OnKeyUpEvent
    {
        public uint nChar;
        public uint nRepCnt;
        public uint nFlags;
        public short nChannel;

        public _DViewControlEvents_OnKeyUpEvent(uint nChar, uint nRepCnt, uint nFlags, short nChannel)
        {
            this.nChar = nChar;
            this.nRepCnt = nRepCnt;
            this.nFlags = nFlags;
            this.nChannel = nChannel;
        }
    }


    /// <summary>
    /// With ClassInterfaceType.None, COM sees no class interface for this type, only the interfaces
    /// it implements. Here that is the _DViewControlEvents sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxViewControlEventMulticaster : ViewControlLib._DViewControlEvents
    {
        /// <summary>
        /// Set only in the constructor and dereferenced in every callback. A null parent is
        /// accepted here but makes the first callback throw NullReferenceException.
        /// </summary>
        private AxViewControl parent;

        public AxViewControlEventMulticaster(AxViewControl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Pattern shared by every callback below: build the event object first, then call the
        /// parent's RaiseOn* method with the parent as sender. There is no subscriber check at this
        /// level, and nothing is returned to the COM caller.
        /// </summary>
        public virtual void OnViewClick(short nChanel)
        {
            _DViewControlEvents_OnViewClickEvent e = new _DViewControlEvents_OnViewClickEvent(nChanel);
            this.parent.RaiseOnOnViewClick(this.parent, e);
        }

        public virtual void OnStreamEnd(short nChanel)
        {
            _DViewControlEvents_OnStreamEndEvent e = new _DViewControlEvents_OnStreamEndEvent(nChanel);
            this.parent.RaiseOnOnStreamEnd(this.parent, e);
        }

        public virtual void OnViewDblClick(short nChanel)
        {
            _DViewControlEvents_OnViewDblClickEvent e = new _DViewControlEvents_OnViewDblClickEvent(nChanel);
            this.parent.RaiseOnOnViewDblClick(this.parent, e);
        }

        /// <summary>
        /// The argument order (button, shift, x, y, nChanel) must match the event constructor.
        /// Swapping x and y here would compile silently, because both are int.
        /// </summary>
        public virtual void OnViewMouseDown(short button, short shift, int x, int y, short nChanel)
        {
            _DViewControlEvents_OnViewMouseDownEvent e = new _DViewControlEvents_OnViewMouseDownEvent(button, shift, x, y, nChanel);
            this.parent.RaiseOnOnViewMouseDown(this.parent, e);
        }

        public virtual void OnViewMouseMove(short button, short shift, int x, int y, short nChanel)
        {
            _DViewControlEvents_OnViewMouseMoveEvent e = new _DViewControlEvents_OnViewMouseMoveEvent(button, shift, x, y, nChanel);
            this.parent.RaiseOnOnViewMouseMove(this.parent, e);
        }

        public virtual void OnViewMouseUp(short button, short shift, int x, int y, short nChanel)
        {
            _DViewControlEvents_OnViewMouseUpEvent e = new _DViewControlEvents_OnViewMouseUpEvent(button, shift, x, y, nChanel);
            this.parent.RaiseOnOnViewMouseUp(this.parent, e);
        }

        public virtual void OnPlayerReady(short nChanel)
        {
            _DViewControlEvents_OnPlayerReadyEvent e = new _DViewControlEvents_OnPlayerReadyEvent(nChanel);
            this.parent.RaiseOnOnPlayerReady(this.parent, e);
        }

        /// <summary>
        /// Forwards to RaiseOnOnConncetting, following the misspelled name through the chain.
        /// </summary>
        public virtual void OnConncetting(short nChanel)
        {
            _DViewControlEvents_OnConncettingEvent e = new _DViewControlEvents_OnConncettingEvent(nChanel);
            this.parent.RaiseOnOnConncetting(this.parent, e);
        }

        public virtual void OnConnected(short nChanel)
        {
            _DViewControlEvents_OnConnectedEvent e = new _DViewControlEvents_OnConnectedEvent(nChanel);
            this.parent.RaiseOnOnConnected(this.parent, e);
        }

        public virtual void OnConnectBreak(short nChanel)
        {
            _DViewControlEvents_OnConnectBreakEvent e = new _DViewControlEvents_OnConnectBreakEvent(nChanel);
            this.parent.RaiseOnOnConnectBreak(this.parent, e);
        }

        public virtual void OnPacketLost(short nChanel)
        {
            _DViewControlEvents_OnPacketLostEvent e = new _DViewControlEvents_OnPacketLostEvent(nChanel);
            this.parent.RaiseOnOnPacketLost(this.parent, e);
        }

        public virtual void OnReconnectting(short nChanel)
        {
            _DViewControlEvents_OnReconnecttingEvent e = new _DViewControlEvents_OnReconnecttingEvent(nChanel);
            this.parent.RaiseOnOnReconnectting(this.parent, e);
        }

        public virtual void OnConnectFailed(short nChanel)
        {
            _DViewControlEvents_OnConnectFailedEvent e = new _DViewControlEvents_OnConnectFailedEvent(nChanel);
            this.parent.RaiseOnOnConnectFailed(this.parent, e);
        }

        public virtual void OnCloseing(short nChanel)
        {
            _DViewControlEvents_OnCloseingEvent e = new _DViewControlEvents_OnCloseingEvent(nChanel);
            this.parent.RaiseOnOnCloseing(this.parent, e);
        }

        public virtual void OnUnconnected(short nChanel)
        {
            _DViewControlEvents_OnUnconnectedEvent e = new _DViewControlEvents_OnUnconnectedEvent(nChanel);
            this.parent.RaiseOnOnUnconnected(this.parent, e);
        }

        public virtual void OnClosed(short nChanel)
        {
            _DViewControlEvents_OnClosedEvent e = new _DViewControlEvents_OnClosedEvent(nChanel);
            this.parent.RaiseOnOnClosed(this.parent, e);
        }

        public virtual void OnPacketReceiving(short nChanel)
        {
            _DViewControlEvents_OnPacketReceivingEvent e = new _DViewControlEvents_OnPacketReceivingEvent(nChanel);
            this.parent.RaiseOnOnPacketReceiving(this.parent, e);
        }

        public virtual void OnVideoChanged(short nChanel)
        {
            _DViewControlEvents_OnVideoChangedEvent e = new _DViewControlEvents_OnVideoChangedEvent(nChanel);
            this.parent.RaiseOnOnVideoChanged(this.parent, e);
        }

        public virtual void OnAudioChanged(short nChanel)
        {
            _DViewControlEvents_OnAudioChangedEvent e = new _DViewControlEvents_OnAudioChangedEvent(nChanel);
            this.parent.RaiseOnOnAudioChanged(this.parent, e);
        }

        /// <summary>
        /// This method and the two after it drop the On prefix once. The Raise call becomes
        /// RaiseOnRecvDataTimeout rather than RaiseOnOnRecvDataTimeout.
        /// </summary>
        public virtual void RecvDataTimeout(short nChannel)
        {
            _DViewControlEvents_RecvDataTimeoutEvent e = new _DViewControlEvents_RecvDataTimeoutEvent(nChannel);
            this.parent.RaiseOnRecvDataTimeout(this.parent, e);
        }

        /// <summary>
        /// Passes bufferAddr, nLen and nChannel straight through without touching the buffer.
        /// </summary>
        public virtual void EventRecvGPSMSG(int bufferAddr, short nLen, short nChannel)
        {
            _DViewControlEvents_EventRecvGPSMSGEvent e = new _DViewControlEvents_EventRecvGPSMSGEvent(bufferAddr, nLen, nChannel);
            this.parent.RaiseOnEventRecvGPSMSG(this.parent, e);
        }

        /// <summary>
        /// Forwards the three uint values and the channel unchanged to RaiseOnOnKeyUp.
        /// </summary>
        public virtual void OnKeyUp(uint nChar, uint nRepCnt, uint nFlags, short nChannel)
        {
            _DViewControlEvents_OnKeyUpEvent e = new _DViewControlEvents_OnKeyUpEvent(nChar, nRepCnt, nFlags, nChannel);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
        }
    }

    /// <summary>
    /// Handler type for the GPS message event. Like every delegate here, its sender parameter is
    /// the AxViewControl parent, because that is what the multicaster passes.
    /// </summary>
    public delegate void _DViewControlEvents_EventRecvGPSMSGEventHandler(object sender, _DViewControlEvents_EventRecvGPSMSGEvent e);

    /// <summary>
    /// Each delegate pairs with exactly one event class, so a handler for one event cannot be
    /// attached to another's event even when the argument fields match.
    /// </summary>
    public delegate void _DViewControlEvents_OnAudioChangedEventHandler(object sender, _DViewControlEvents_OnAudioChangedEvent e);

    public delegate void _DViewControlEvents_OnClosedEventHandler(object sender, _DViewControlEvents_OnClosedEvent e);

    public delegate void _DViewControlEvents_OnCloseingEventHandler(object sender, _DViewControlEvents_OnCloseingEvent e);

    public delegate void _DViewControlEvents_OnConncettingEventHandler(object sender, _DViewControlEvents_OnConncettingEvent e);

    public delegate void _DViewControlEvents_OnConnectBreakEventHandler(object sender, _DViewControlEvents_OnConnectBreakEvent e);

    public delegate void _DViewControlEvents_OnConnectFailedEventHandler(object sender, _DViewControlEvents_OnConnectFailedEvent e);

    public delegate void _DViewControlEvents_OnConnectedEventHandler(object sender, _DViewControlEvents_OnConnectedEvent e);

    public delegate void _DViewControlEvents_OnKeyUpEventHandler(object sender, _DViewControlEvents_OnKeyUpEvent e);

    public delegate void _DViewControlEvents_OnPacketLostEventHandler(object sender, _DViewControlEvents_OnPacketLostEvent e);

    public delegate void _DViewControlEvents_OnPacketReceivingEventHandler(object sender, _DViewControlEvents_OnPacketReceivingEvent e);

    public delegate void _DViewControlEvents_OnPlayerReadyEventHandler(object sender, _DViewControlEvents_OnPlayerReadyEvent e);

    public delegate void _DViewControlEvents_OnReconnecttingEventHandler(object sender, _DViewControlEvents_OnReconnecttingEvent e);

    public delegate void _DViewControlEvents_OnStreamEndEventHandler(object sender, _DViewControlEvents_OnStreamEndEvent e);

    public delegate void _DViewControlEvents_OnUnconnectedEventHandler(object sender, _DViewControlEvents_OnUnconnectedEvent e);

    public delegate void _DViewControlEvents_OnVideoChangedEventHandler(object sender, _DViewControlEvents_OnVideoChangedEvent e);

    public delegate void _DViewControlEvents_OnViewClickEventHandler(object sender, _DViewControlEvents_OnViewClickEvent e);

    public delegate void _DViewControlEvents_OnViewDblClickEventHandler(object sender, _DViewControlEvents_OnViewDblClickEvent e);

    /// <summary>
    /// The three mouse delegates differ only in their event class, so one handler method cannot
    /// serve all three directly.
    /// </summary>
    public delegate void _DViewControlEvents_OnViewMouseDownEventHandler(object sender, _DViewControlEvents_OnViewMouseDownEvent e);

    public delegate void _DViewControlEvents_OnViewMouseMoveEventHandler(object sender, _DViewControlEvents_OnViewMouseMoveEvent e);

    public delegate void _DViewControlEvents_OnViewMouseUpEventHandler(object sender, _DViewControlEvents_OnViewMouseUpEvent e);

    /// <summary>
    /// Handler for the receive-timeout event; the second parameter exposes the nChannel field.
    /// </summary>
    public delegate void _DViewControlEvents_RecvDataTimeoutEventHandler(object sender, _DViewControlEvents_RecvDataTimeoutEvent e);
}
