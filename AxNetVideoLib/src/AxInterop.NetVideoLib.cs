/*
 * Wraps a COM ActiveX control as a Windows Forms control. Each public method checks the typed
 * interface field ocx, passes its arguments unchanged to the member of the same name on that
 * interface, and returns whatever that member returns. ocx is set in AttachInterfaces from the
 * base host's GetOcx result, and while it is null each wrapper throws InvalidActiveXStateException
 * instead of calling through. Events flow the other way: CreateSink builds an
 * AxNetVideoEventMulticaster around this instance and connects it to the control's
 * _DNetVideoEvents connection point, and DetachSink disconnects that cookie. The internal RaiseOn
 * methods invoke the delegate fields that the public events add to and remove from with lock-free
 * compare-and-swap loops.
 */
namespace AxNetVideoLib {
    /// <summary>
    /// These attributes show the control in the Windows Forms designer, make OnDeviceEvent the
    /// event the designer wires by default, and record the COM class identifier for the hosted
    /// control. The class derives from ActiveXHost.AxDeviceHost, not directly from AxHost.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEventAttribute("OnDeviceEvent")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{db5d6116-f923-4aa0-83d9-d6538f55e174}")]
    public class AxNetVideo : ActiveXHost.AxDeviceHost {
        /// <summary>
        /// Typed view of the hosted COM object. It stays null until AttachInterfaces succeeds, and
        /// every public wrapper checks it first, so a call made while it is null fails with
        /// InvalidActiveXStateException instead of a NullReferenceException.
        /// </summary>
        private NetVideoLib._DNetVideo ocx;
        /// <summary>
        /// Sink object created in CreateSink and given this instance. It is the object registered
        /// with the control's event connection point.
        /// </summary>
        private AxNetVideoLib.AxNetVideoEventMulticaster eventMulticaster;
        /// <summary>
        /// Ties the sink to the _DNetVideoEvents connection point. DetachSink disconnects it, and
        /// it stays null if CreateSink threw before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for OnDeviceEvent. Like the other handler fields below, it is null
        /// while nothing is subscribed. Because delegates are immutable, each add or remove
        /// replaces it with a new delegate instead of changing it.
        /// </summary>
        private AxNetVideoLib._DNetVideoEvents_OnDeviceEventEventHandler onDeviceEventEvent;
        private AxNetVideoLib._DNetVideoEvents_OnGPSDataEventHandler onGPSDataEvent;
        private AxNetVideoLib._DNetVideoEvents_OnMenuEventEventHandler onMenuEventEvent;
        private AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler onDoubleClickEvent;
        /// <summary>
        /// Unlike the other handler fields, the click handler uses the plain System.EventHandler
        /// signature, so RaiseOnOnClick receives a System.EventArgs instead of a control-specific
        /// argument class.
        /// </summary>
        private System.EventHandler onClickEvent;
        private AxNetVideoLib._DNetVideoEvents_OnRClickEventHandler onRClickEvent;
        private AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEventHandler onNetVideoInfoEvent;
        private AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler onGetOpenVideoMessageEvent;
        private AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEventHandler onReceiveMessageInfoEvent;
        private AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler onDownloadInfoEvent;
        private AxNetVideoLib._DNetVideoEvents_OnReceiveResultEventHandler onReceiveResultEvent;
        private AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEventHandler onVideoDataMessageEvent;
        /// <summary>
        /// Backing field for the public MouseDownEvent event. mouseUpEventEvent below pairs with
        /// MouseUpEvent in the same way.
        /// </summary>
        private AxNetVideoLib._DNetVideoEvents_MouseDownEventHandler mouseDownEventEvent;
        private AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler mouseUpEventEvent;
        private AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEventHandler onTransparentTransmissionEvent;
        private AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEventHandler onDownloadInfoBBEvent;
        private AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler onAllDevGPSAndAlarmEvent;
        private AxNetVideoLib._DNetVideoEvents_OnPlayTimeEventHandler onPlayTimeEvent;
        private AxNetVideoLib._DNetVideoEvents_OnPlayInformationEventHandler onPlayInformationEvent;
        private AxNetVideoLib._DNetVideoEvents_OnRecordStateEventHandler onRecordStateEvent;
        /// <summary>
        /// Passes the class identifier to the base host constructor. It is the same value as the
        /// ClsidAttribute above without the braces, so both name one COM class and must change
        /// together.
        /// </summary>
        public AxNetVideo() : 
                base("db5d6116-f923-4aa0-83d9-d6538f55e174") {
            // Registers AboutBox as the base host's about-box callback. AboutBox throws
            // InvalidActiveXStateException if it runs while ocx is still null.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        /// <summary>
        /// Explicit add and remove accessors keep the subscriber list in onDeviceEventEvent. Every
        /// event below repeats this pattern against its own backing field, so a change to one
        /// should be made in all of them.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnDeviceEventEventHandler OnDeviceEvent {
            add {
                // Reads the current list once. The loop below retries from whatever value it last
                // saw if another thread changes the field first.
                AxNetVideoLib._DNetVideoEvents_OnDeviceEventEventHandler handler = this.onDeviceEventEvent;
                AxNetVideoLib._DNetVideoEvents_OnDeviceEventEventHandler prevHandler;
                // Worked case: threads A and B both read null and each build a one-handler list.
                // A's CompareExchange succeeds; B's returns A's list, so B loops with prevHandler
                // set to A's list and stores a two-handler list.
                do  {
                    prevHandler = handler;
                    // Combine returns value itself when prevHandler is null and appends it
                    // otherwise. Adding the same handler twice therefore puts it in the list
                    // twice, and it runs twice per raise.
                    AxNetVideoLib._DNetVideoEvents_OnDeviceEventEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnDeviceEventEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    // CompareExchange writes newHandler only if the field still equals
                    // prevHandler, and it returns the field's value from before the call, which
                    // the while condition compares.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDeviceEventEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            // Removal uses the same compare-and-swap retry, so a concurrent add or remove on
            // another thread is not overwritten.
            remove {
                AxNetVideoLib._DNetVideoEvents_OnDeviceEventEventHandler handler = this.onDeviceEventEvent;
                AxNetVideoLib._DNetVideoEvents_OnDeviceEventEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    // Remove drops the last occurrence of value. It returns the list unchanged
                    // when value is absent, and null when it removes the only entry, which puts
                    // the event back into the no-subscriber state that RaiseOnOnDeviceEvent
                    // checks.
                    AxNetVideoLib._DNetVideoEvents_OnDeviceEventEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnDeviceEventEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDeviceEventEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// OnGPSData keeps its subscribers in onGPSDataEvent. RaiseOnOnGPSData calls them in the
        /// order they were added, passing on the sender and argument object it receives.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnGPSDataEventHandler OnGPSData {
            add {
                AxNetVideoLib._DNetVideoEvents_OnGPSDataEventHandler handler = this.onGPSDataEvent;
                AxNetVideoLib._DNetVideoEvents_OnGPSDataEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnGPSDataEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnGPSDataEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onGPSDataEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnGPSDataEventHandler handler = this.onGPSDataEvent;
                AxNetVideoLib._DNetVideoEvents_OnGPSDataEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnGPSDataEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnGPSDataEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onGPSDataEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// Adding null leaves onMenuEventEvent unchanged, because Combine returns the existing list
        /// for a null operand; the compare-and-swap still runs once and then succeeds.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnMenuEventEventHandler OnMenuEvent {
            add {
                AxNetVideoLib._DNetVideoEvents_OnMenuEventEventHandler handler = this.onMenuEventEvent;
                AxNetVideoLib._DNetVideoEvents_OnMenuEventEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnMenuEventEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnMenuEventEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onMenuEventEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnMenuEventEventHandler handler = this.onMenuEventEvent;
                AxNetVideoLib._DNetVideoEvents_OnMenuEventEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnMenuEventEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnMenuEventEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onMenuEventEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// Subscribers to OnDoubleClick are held in onDoubleClickEvent and called from
        /// RaiseOnOnDoubleClick with a _DNetVideoEvents_OnDoubleClickEvent argument object.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler OnDoubleClick {
            add {
                AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler handler = this.onDoubleClickEvent;
                AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDoubleClickEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler handler = this.onDoubleClickEvent;
                AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDoubleClickEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// Declared with System.EventHandler, so any handler with the standard object and EventArgs
        /// shape can subscribe. RaiseOnOnClick is the only method in this class that fires it.
        /// </summary>
        public event System.EventHandler OnClick {
            add {
                System.EventHandler handler = this.onClickEvent;
                System.EventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onClickEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            // Removing a handler that was never added leaves onClickEvent as it was. The single
            // compare-and-swap then succeeds and the loop exits after one pass.
            remove {
                System.EventHandler handler = this.onClickEvent;
                System.EventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onClickEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// Worked removal: after adding handlers A, B and A, onRClickEvent is the list A, B, A. One
        /// removal of A leaves A, B, because Remove takes away the last occurrence.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnRClickEventHandler OnRClick {
            add {
                AxNetVideoLib._DNetVideoEvents_OnRClickEventHandler handler = this.onRClickEvent;
                AxNetVideoLib._DNetVideoEvents_OnRClickEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnRClickEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnRClickEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onRClickEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnRClickEventHandler handler = this.onRClickEvent;
                AxNetVideoLib._DNetVideoEvents_OnRClickEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnRClickEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnRClickEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onRClickEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// OnNetVideoInfo stores its handlers in onNetVideoInfoEvent. A handler that throws stops
        /// the handlers after it in that raise, since the multicast invocation in
        /// RaiseOnOnNetVideoInfo does not catch.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEventHandler OnNetVideoInfo {
            add {
                AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEventHandler handler = this.onNetVideoInfoEvent;
                AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onNetVideoInfoEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEventHandler handler = this.onNetVideoInfoEvent;
                AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onNetVideoInfoEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// Subscribing while RaiseOnOnGetOpenVideoMessage is running does not change the delegate
        /// already being invoked. The new handler takes part from the next raise on.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler OnGetOpenVideoMessage {
            add {
                AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler handler = this.onGetOpenVideoMessageEvent;
                AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onGetOpenVideoMessageEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler handler = this.onGetOpenVideoMessageEvent;
                AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onGetOpenVideoMessageEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// OnReceiveMessageInfo follows the same lock-free pattern on onReceiveMessageInfoEvent. No
        /// lock is taken, so a slow handler elsewhere cannot block a subscription here.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEventHandler OnReceiveMessageInfo {
            add {
                AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEventHandler handler = this.onReceiveMessageInfoEvent;
                AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onReceiveMessageInfoEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEventHandler handler = this.onReceiveMessageInfoEvent;
                AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onReceiveMessageInfoEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// Handlers for OnDownloadInfo live in onDownloadInfoEvent and receive a
        /// _DNetVideoEvents_OnDownloadInfoEvent argument from RaiseOnOnDownloadInfo.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler OnDownloadInfo {
            add {
                AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler handler = this.onDownloadInfoEvent;
                AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDownloadInfoEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler handler = this.onDownloadInfoEvent;
                AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDownloadInfoEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// OnReceiveResult is backed by onReceiveResultEvent. When the retry loop sees a concurrent
        /// change, it rebuilds newHandler from the fresh value, so the other thread's handler is
        /// kept.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnReceiveResultEventHandler OnReceiveResult {
            add {
                AxNetVideoLib._DNetVideoEvents_OnReceiveResultEventHandler handler = this.onReceiveResultEvent;
                AxNetVideoLib._DNetVideoEvents_OnReceiveResultEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnReceiveResultEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnReceiveResultEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onReceiveResultEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnReceiveResultEventHandler handler = this.onReceiveResultEvent;
                AxNetVideoLib._DNetVideoEvents_OnReceiveResultEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnReceiveResultEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnReceiveResultEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onReceiveResultEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// Handlers for OnVideoDataMessage run on whatever thread calls RaiseOnOnVideoDataMessage.
        /// Nothing here switches threads, so user-interface work in a handler must marshal itself.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEventHandler OnVideoDataMessage {
            add {
                AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEventHandler handler = this.onVideoDataMessageEvent;
                AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onVideoDataMessageEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEventHandler handler = this.onVideoDataMessageEvent;
                AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onVideoDataMessageEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// MouseDownEvent is backed by mouseDownEventEvent and fired only through
        /// RaiseOnMouseDownEvent, which passes a _DNetVideoEvents_MouseDownEvent argument.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_MouseDownEventHandler MouseDownEvent {
            add {
                AxNetVideoLib._DNetVideoEvents_MouseDownEventHandler handler = this.mouseDownEventEvent;
                AxNetVideoLib._DNetVideoEvents_MouseDownEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_MouseDownEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_MouseDownEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.mouseDownEventEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_MouseDownEventHandler handler = this.mouseDownEventEvent;
                AxNetVideoLib._DNetVideoEvents_MouseDownEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_MouseDownEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_MouseDownEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.mouseDownEventEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// MouseUpEvent mirrors MouseDownEvent, with its own field mouseUpEventEvent and its own
        /// firing method RaiseOnMouseUpEvent.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler MouseUpEvent {
            add {
                AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler handler = this.mouseUpEventEvent;
                AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.mouseUpEventEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler handler = this.mouseUpEventEvent;
                AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.mouseUpEventEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// OnTransparentTransmission stores handlers in onTransparentTransmissionEvent. Add and
        /// remove may be called from any thread, because the update is an atomic swap of one
        /// reference.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEventHandler OnTransparentTransmission {
            add {
                AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEventHandler handler = this.onTransparentTransmissionEvent;
                AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onTransparentTransmissionEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEventHandler handler = this.onTransparentTransmissionEvent;
                AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onTransparentTransmissionEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// OnDownloadInfoBB is a separate event from OnDownloadInfo, with its own field and
        /// argument type, so subscribing to one does not deliver the other.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEventHandler OnDownloadInfoBB {
            add {
                AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEventHandler handler = this.onDownloadInfoBBEvent;
                AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDownloadInfoBBEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEventHandler handler = this.onDownloadInfoBBEvent;
                AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDownloadInfoBBEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// Handlers for OnAllDevGPSAndAlarm are held in onAllDevGPSAndAlarmEvent and receive the
        /// argument object that RaiseOnOnAllDevGPSAndAlarm is given, unchanged.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler OnAllDevGPSAndAlarm {
            add {
                AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler handler = this.onAllDevGPSAndAlarmEvent;
                AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onAllDevGPSAndAlarmEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler handler = this.onAllDevGPSAndAlarmEvent;
                AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onAllDevGPSAndAlarmEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// OnPlayTime is backed by onPlayTimeEvent. Subscribing the same method twice means it must
        /// also be removed twice before it stops being called.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnPlayTimeEventHandler OnPlayTime {
            add {
                AxNetVideoLib._DNetVideoEvents_OnPlayTimeEventHandler handler = this.onPlayTimeEvent;
                AxNetVideoLib._DNetVideoEvents_OnPlayTimeEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnPlayTimeEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnPlayTimeEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onPlayTimeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnPlayTimeEventHandler handler = this.onPlayTimeEvent;
                AxNetVideoLib._DNetVideoEvents_OnPlayTimeEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnPlayTimeEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnPlayTimeEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onPlayTimeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// OnPlayInformation keeps its list in onPlayInformationEvent. The Combine result is cast
        /// back to the specific handler type, which always holds because both operands have that
        /// type.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnPlayInformationEventHandler OnPlayInformation {
            add {
                AxNetVideoLib._DNetVideoEvents_OnPlayInformationEventHandler handler = this.onPlayInformationEvent;
                AxNetVideoLib._DNetVideoEvents_OnPlayInformationEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnPlayInformationEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnPlayInformationEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onPlayInformationEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnPlayInformationEventHandler handler = this.onPlayInformationEvent;
                AxNetVideoLib._DNetVideoEvents_OnPlayInformationEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnPlayInformationEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnPlayInformationEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onPlayInformationEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// OnRecordState is the last event with this pattern. onRecordStateEvent returns to null
        /// once every subscribed handler has been removed.
        /// </summary>
        public event AxNetVideoLib._DNetVideoEvents_OnRecordStateEventHandler OnRecordState {
            add {
                AxNetVideoLib._DNetVideoEvents_OnRecordStateEventHandler handler = this.onRecordStateEvent;
                AxNetVideoLib._DNetVideoEvents_OnRecordStateEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnRecordStateEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnRecordStateEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onRecordStateEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                AxNetVideoLib._DNetVideoEvents_OnRecordStateEventHandler handler = this.onRecordStateEvent;
                AxNetVideoLib._DNetVideoEvents_OnRecordStateEventHandler prevHandler;
                do  {
                    prevHandler = handler;
                    AxNetVideoLib._DNetVideoEvents_OnRecordStateEventHandler newHandler = ((AxNetVideoLib._DNetVideoEvents_OnRecordStateEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onRecordStateEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// Every public method from here on has one shape: check ocx, pass the arguments in
        /// declared order, and return the COM result untouched. The snapshot path string is neither
        /// checked nor normalised here.
        /// </summary>
        public virtual int Snapshot(string lpSnapshotSavePath) {
            // The check throws before touching the COM object, so no argument reaches the control
            // while ocx is null.
            if ((this.ocx == null)) {
                // The exception carries the member name and the MethodInvoke kind. If a wrapper is
                // renamed, this string needs the same change for messages to stay accurate.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Snapshot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Exceptions raised by the COM call are not caught here and reach the caller
            // unchanged.
            int retVal = this.ocx.Snapshot(lpSnapshotSavePath);
            return retVal;
        }
        /// <summary>
        /// Takes no arguments. Its int status comes straight from the control, and this class gives
        /// no meaning to particular values.
        /// </summary>
        public virtual int StreamPlayStop() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StreamPlayStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.StreamPlayStop();
            return retVal;
        }
        /// <summary>
        /// Passes four values in this exact order: device name, channel number, record path and
        /// channel name. Both names are strings, so swapping them would not be caught by the
        /// compiler.
        /// </summary>
        public virtual int StartRecord(string lpDeviceName, int lChannelNumber, string lpRecordPath, string lpChannelName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.StartRecord(lpDeviceName, lChannelNumber, lpRecordPath, lpChannelName);
            return retVal;
        }
        /// <summary>
        /// Returns the control's int result without inspecting it; a failure shows up only in that
        /// value or as a propagated exception.
        /// </summary>
        public virtual int CloseSound() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseSound", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CloseSound();
            return retVal;
        }
        /// <summary>
        /// The member name is used exactly as the COM interface declares it; the wrapper adds
        /// nothing beyond the ocx check.
        /// </summary>
        public virtual int OpenSoundVeltavik() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenSoundVeltavik", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.OpenSoundVeltavik();
            return retVal;
        }
        /// <summary>
        /// Takes no arguments and returns the control's int result directly to the caller.
        /// </summary>
        public virtual int StopRecordVeltavik() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopRecordVeltavik", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.StopRecordVeltavik();
            return retVal;
        }
        /// <summary>
        /// Both time bounds are passed as strings, so their format is whatever the control accepts.
        /// No parsing or ordering check happens here.
        /// </summary>
        public virtual int DownloadBlackBox(string start_time, string end_time) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DownloadBlackBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DownloadBlackBox(start_time, end_time);
            return retVal;
        }
        /// <summary>
        /// Returns the control's string with no post-processing; callers must interpret its content
        /// themselves.
        /// </summary>
        public virtual string GetBlackBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBlackBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetBlackBox();
            return retVal;
        }
        /// <summary>
        /// Nine arguments go through in declared order: an int type, then address and port pairs
        /// for the device, the proxy and the registration server, then user and password.
        /// </summary>
        public virtual int SetDeviceInfo4(int nType, string szIP, int nPort, string szProxyIP, int nProxyPort, string szRegIP, int nRegPort, string szUser, string szPass) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceInfo4", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetDeviceInfo4(nType, szIP, nPort, szProxyIP, nProxyPort, szRegIP, nRegPort, szUser, szPass);
            return retVal;
        }
        /// <summary>
        /// Takes the same three ints as SearchMonth below but returns a string instead of an int
        /// status.
        /// </summary>
        public virtual string SearchMonthRet(int lType, int lYear, int lMonth) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchMonthRet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.SearchMonthRet(lType, lYear, lMonth);
            return retVal;
        }
        /// <summary>
        /// Takes no arguments; the returned int is passed back as the control produced it.
        /// </summary>
        public virtual int GetPlayStatus() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPlayStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetPlayStatus();
            return retVal;
        }
        /// <summary>
        /// Same first three arguments as PlayOpen, with nChannel added as a fourth int.
        /// </summary>
        public virtual int PlayOpen2(string szFileName, int nType, int dwParam, int nChannel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayOpen2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlayOpen2(szFileName, nType, dwParam, nChannel);
            return retVal;
        }
        /// <summary>
        /// Returns the control's int for the current device type without mapping it to any enum.
        /// </summary>
        public virtual int GetCurDevType() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurDevType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetCurDevType();
            return retVal;
        }
        /// <summary>
        /// Declared void, so success is not reported; a failure can surface only as an exception
        /// from the COM call.
        /// </summary>
        public virtual void UnSubGPSAndAlarm() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnSubGPSAndAlarm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnSubGPSAndAlarm();
        }
        /// <summary>
        /// Returns uint. Storing it in an int needs a cast, and a value such as 3000000000 becomes
        /// -1294967296 under an unchecked cast, or throws under a checked one.
        /// </summary>
        public virtual uint SubGPSAndAlarm(string strIP, int lPort) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubGPSAndAlarm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.SubGPSAndAlarm(strIP, lPort);
            return retVal;
        }
        /// <summary>
        /// The string argument sits between two ints; lType and lBitChl are passed exactly as
        /// given.
        /// </summary>
        public virtual int MPlayOpen(int lType, string strPathOrStartTime, int lBitChl) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MPlayOpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MPlayOpen(lType, strPathOrStartTime, lBitChl);
            return retVal;
        }
        /// <summary>
        /// No arguments; the int result goes straight back to the caller.
        /// </summary>
        public virtual int MPlayClose() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MPlayClose", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MPlayClose();
            return retVal;
        }
        /// <summary>
        /// Takes its position as a string, unlike PlaySeek further down, which takes an int.
        /// </summary>
        public virtual int PlaySeekTime(string strTime) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlaySeekTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlaySeekTime(strTime);
            return retVal;
        }
        /// <summary>
        /// A single int goes through unchanged; no range check is made on this side.
        /// </summary>
        public virtual int SetSubResolution(int type) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSubResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetSubResolution(type);
            return retVal;
        }
        /// <summary>
        /// The parameter is uint, so a caller holding an int must cast. For example,
        /// unchecked((uint)-1) passes 4294967295.
        /// </summary>
        public virtual int MOpenVideo(uint lChlBit) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MOpenVideo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MOpenVideo(lChlBit);
            return retVal;
        }
        /// <summary>
        /// No arguments; returns the control's int result.
        /// </summary>
        public virtual int MCloseVideo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MCloseVideo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MCloseVideo();
            return retVal;
        }
        /// <summary>
        /// Passes address, port, user and password in that order, all unvalidated.
        /// </summary>
        public virtual int InitPlatFormUser(string szCenterIP, int lCenterPort, string szCenterUser, string szCenterPass) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPlatFormUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.InitPlatFormUser(szCenterIP, lCenterPort, szCenterUser, szCenterPass);
            return retVal;
        }
        /// <summary>
        /// The single string parameter keeps the name the interface gives it and is passed on as
        /// is.
        /// </summary>
        public virtual int SetDevIO(string __MIDL___DNetVideo0000) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDevIO", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetDevIO(__MIDL___DNetVideo0000);
            return retVal;
        }
        /// <summary>
        /// Returns the control's string unchanged; it is not parsed here.
        /// </summary>
        public virtual string GetDevIO() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDevIO", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetDevIO();
            return retVal;
        }
        /// <summary>
        /// Returns a string rather than an int status, and takes the channel as uint after three
        /// string arguments.
        /// </summary>
        public virtual string DownloadFileST(string szSaveDir, string szStart, string szEnd, uint channel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DownloadFileST", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.DownloadFileST(szSaveDir, szStart, szEnd, channel);
            return retVal;
        }
        /// <summary>
        /// Two string time bounds and a uint channel are passed in that order.
        /// </summary>
        public virtual int PlayOpenST(string strBegin, string strEnd, uint ulChannel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayOpenST", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlayOpenST(strBegin, strEnd, ulChannel);
            return retVal;
        }
        /// <summary>
        /// Returns a string result; the date string and uint channel go through unchanged.
        /// </summary>
        public virtual string SearchTimeST(string strDate, uint ulChannel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchTimeST", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.SearchTimeST(strDate, ulChannel);
            return retVal;
        }
        /// <summary>
        /// Takes three arguments, name, address and port, fewer than the other device-setup
        /// wrappers.
        /// </summary>
        public virtual int SetDeviceInfoST(string szName, string szIP, int nPort) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceInfoST", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetDeviceInfoST(szName, szIP, nPort);
            return retVal;
        }
        /// <summary>
        /// No arguments; returns the control's int result.
        /// </summary>
        public virtual int PlayCloseST() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayCloseST", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlayCloseST();
            return retVal;
        }
        /// <summary>
        /// Returns the current time as a string, while PlayGetCurTime further down returns an int.
        /// </summary>
        public virtual string PlayGetCurTimeST() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayGetCurTimeST", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.PlayGetCurTimeST();
            return retVal;
        }
        /// <summary>
        /// No arguments; the int result comes straight from the control.
        /// </summary>
        public virtual int OpenTransDevices() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenTransDevices", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.OpenTransDevices();
            return retVal;
        }
        /// <summary>
        /// No arguments; returns the control's int result without checking it.
        /// </summary>
        public virtual int CloseTransDevices() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseTransDevices", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CloseTransDevices();
            return retVal;
        }
        /// <summary>
        /// Void wrapper; the string argument is passed on and nothing is returned.
        /// </summary>
        public virtual void SetTransDevices(string dev) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTransDevices", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTransDevices(dev);
        }
        /// <summary>
        /// This is the method registered as the about-box callback in the constructor, so it obeys
        /// the same ocx check as every other wrapper.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        /// <summary>
        /// Void, so callers receive no status; only an exception signals failure.
        /// </summary>
        public virtual void CloseVideo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseVideo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseVideo();
        }
        /// <summary>
        /// The eight parameters match AddDevice's list in type and order, so one argument set works
        /// for both calls.
        /// </summary>
        public virtual int SetDeviceInfo(int nType, string szName, string szIP, int nPort, string szProxyIP, int nProxyPort, string szUserName, string szPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetDeviceInfo(nType, szName, szIP, nPort, szProxyIP, nProxyPort, szUserName, szPassword);
            return retVal;
        }
        /// <summary>
        /// Two ints are passed in declared order, the channel first.
        /// </summary>
        public virtual int OpenVideo(int nChannel, int lStreamType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenVideo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.OpenVideo(nChannel, lStreamType);
            return retVal;
        }
        /// <summary>
        /// The argument is an int, not a bool, and no conversion is done here.
        /// </summary>
        public virtual int Save(int bSave) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Save(bSave);
            return retVal;
        }
        /// <summary>
        /// Three ints are passed in declared order without range checks.
        /// </summary>
        public virtual int IOControl(int nNumber, int nParam1, int nParam2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IOControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IOControl(nNumber, nParam1, nParam2);
            return retVal;
        }
        /// <summary>
        /// No arguments; returns the control's int result.
        /// </summary>
        public virtual int SearchClose() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchClose", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SearchClose();
            return retVal;
        }
        /// <summary>
        /// A single string goes through unchanged; the int result is returned as is.
        /// </summary>
        public virtual int ShowMenu(string szMenu) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ShowMenu(szMenu);
            return retVal;
        }
        /// <summary>
        /// Two strings followed by two ints are forwarded; nStart and nEnd are not compared here.
        /// </summary>
        public virtual int DownloadFile(string szSourceFile, string szSaveFile, int nStart, int nEnd) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DownloadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DownloadFile(szSourceFile, szSaveFile, nStart, nEnd);
            return retVal;
        }
        /// <summary>
        /// No arguments; returns an int from the control.
        /// </summary>
        public virtual int GetDownloadLength() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDownloadLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDownloadLength();
            return retVal;
        }
        /// <summary>
        /// No arguments; the result is whatever int the control returns.
        /// </summary>
        public virtual int OpenDevice() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.OpenDevice();
            return retVal;
        }
        /// <summary>
        /// No arguments; returns the control's int result.
        /// </summary>
        public virtual int CloseDevice() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CloseDevice();
            return retVal;
        }
        /// <summary>
        /// Returns the control's int status without mapping it.
        /// </summary>
        public virtual int GetDeviceStatus() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDeviceStatus();
            return retVal;
        }
        /// <summary>
        /// Same parameter list as SetDeviceInfo, passed in the same order.
        /// </summary>
        public virtual int AddDevice(int nType, string szName, string szIP, int nPort, string szProxyIP, int nProxyPort, string szUserName, string szPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.AddDevice(nType, szName, szIP, nPort, szProxyIP, nProxyPort, szUserName, szPassword);
            return retVal;
        }
        /// <summary>
        /// Takes only an address string; the int result is returned unchanged.
        /// </summary>
        public virtual int DeleteDevice(string szIP) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DeleteDevice(szIP);
            return retVal;
        }
        /// <summary>
        /// Void wrapper with no arguments.
        /// </summary>
        public virtual void TalkStop() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TalkStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TalkStop();
        }
        /// <summary>
        /// A file name and an int are passed through; the int result is returned.
        /// </summary>
        public virtual int CapturePic(string szFileName, int nParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapturePic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CapturePic(szFileName, nParam);
            return retVal;
        }
        /// <summary>
        /// Adds an nChannel int between the file name and nParam compared with CapturePic.
        /// </summary>
        public virtual int CapturePic1(string szFileName, int nChannel, int nParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapturePic1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CapturePic1(szFileName, nChannel, nParam);
            return retVal;
        }
        /// <summary>
        /// Takes an int, not a bool, and passes it unchanged.
        /// </summary>
        public virtual int SetEnableSound(int bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetEnableSound", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetEnableSound(bEnable);
            return retVal;
        }
        /// <summary>
        /// The int argument is passed as given; no bool conversion is made.
        /// </summary>
        public virtual int TalkStart(int bBroadcast) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TalkStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TalkStart(bBroadcast);
            return retVal;
        }
        /// <summary>
        /// The member name is used exactly as the COM interface declares it; two ints are passed in
        /// order.
        /// </summary>
        public virtual int YuTaiControl(int nCommand, int nParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YuTaiControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.YuTaiControl(nCommand, nParam);
            return retVal;
        }
        /// <summary>
        /// A single address string is passed unchanged.
        /// </summary>
        public virtual int SetRegIP(string regIP) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRegIP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetRegIP(regIP);
            return retVal;
        }
        /// <summary>
        /// Despite returning int, this takes a file name string and passes it unchanged.
        /// </summary>
        public virtual int GetConfig(string szFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetConfig(szFileName);
            return retVal;
        }
        /// <summary>
        /// Takes a file name string; the int result comes from the control.
        /// </summary>
        public virtual int SetConfig(string szFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetConfig(szFileName);
            return retVal;
        }
        /// <summary>
        /// Three arguments, a string and two ints; PlayOpen2 above adds a channel.
        /// </summary>
        public virtual int PlayOpen(string szFileName, int nType, int dwParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayOpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlayOpen(szFileName, nType, dwParam);
            return retVal;
        }
        /// <summary>
        /// No arguments; returns the control's int result.
        /// </summary>
        public virtual int PlayStop() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlayStop();
            return retVal;
        }
        /// <summary>
        /// The speed int is passed without bounds checking.
        /// </summary>
        public virtual int PlaySetSpeed(int nSpeed) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlaySetSpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlaySetSpeed(nSpeed);
            return retVal;
        }
        /// <summary>
        /// Returns an int status, while SearchMonthRet returns a string for the same three ints.
        /// </summary>
        public virtual int SearchMonth(int nType, int nYear, int nMonth) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchMonth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SearchMonth(nType, nYear, nMonth);
            return retVal;
        }
        /// <summary>
        /// One int is passed through and one int returned.
        /// </summary>
        public virtual int SearchHaveRecord(int nDay) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchHaveRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SearchHaveRecord(nDay);
            return retVal;
        }
        /// <summary>
        /// Returns a string from the control with no parsing on this side.
        /// </summary>
        public virtual string SearchGetDeviceList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchGetDeviceList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.SearchGetDeviceList();
            return retVal;
        }
        /// <summary>
        /// Six arguments: an int type, a device name string, then year, month, day and channel
        /// ints.
        /// </summary>
        public virtual int SearchDay(int nType, string szDeviceName, int nYear, int nMonth, int nDay, int nChannel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchDay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SearchDay(nType, szDeviceName, nYear, nMonth, nDay, nChannel);
            return retVal;
        }
        /// <summary>
        /// Returns the control's string unchanged.
        /// </summary>
        public virtual string SearchGetFileInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchGetFileInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.SearchGetFileInfo();
            return retVal;
        }
        /// <summary>
        /// One int is passed and the int result returned.
        /// </summary>
        public virtual int SetVideoBuffer(int nBuffer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVideoBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetVideoBuffer(nBuffer);
            return retVal;
        }
        /// <summary>
        /// No arguments; returns an int as produced by the control.
        /// </summary>
        public virtual int GetDownloadTotalLength() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDownloadTotalLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetDownloadTotalLength();
            return retVal;
        }
        /// <summary>
        /// Two ints, year then month, passed in that order.
        /// </summary>
        public virtual int SearchLogMonth(int nYear, int nMonth) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchLogMonth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SearchLogMonth(nYear, nMonth);
            return retVal;
        }
        /// <summary>
        /// Three ints, year, month and day, passed in that order.
        /// </summary>
        public virtual int SearchLogDay(int nYear, int nMonth, int nDay) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchLogDay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SearchLogDay(nYear, nMonth, nDay);
            return retVal;
        }
        /// <summary>
        /// Returns a string from the control without inspecting it.
        /// </summary>
        public virtual string SearchGetLogInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchGetLogInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.SearchGetLogInfo();
            return retVal;
        }
        /// <summary>
        /// No arguments; the int result is returned unchanged.
        /// </summary>
        public virtual int SetSubCode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSubCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetSubCode();
            return retVal;
        }
        /// <summary>
        /// One address string is passed and an int returned.
        /// </summary>
        public virtual int ServerConfig(string szIP) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ServerConfig(szIP);
            return retVal;
        }
        /// <summary>
        /// Returns an int, unlike PlayGetCurTimeST, which returns a string.
        /// </summary>
        public virtual int PlayGetCurTime() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayGetCurTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlayGetCurTime();
            return retVal;
        }
        /// <summary>
        /// The int value is passed as given, with no clamping here.
        /// </summary>
        public virtual int SetVolume(int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetVolume(nVal);
            return retVal;
        }
        /// <summary>
        /// Two ints are passed and a string returned.
        /// </summary>
        public virtual string GetConfig2(int dwCommand, int nChannel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetConfig2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetConfig2(dwCommand, nChannel);
            return retVal;
        }
        /// <summary>
        /// Two ints and a config string are passed in that order.
        /// </summary>
        public virtual int SetConfig2(int dwCommand, int nChannel, string szConfig) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConfig2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetConfig2(dwCommand, nChannel, szConfig);
            return retVal;
        }
        /// <summary>
        /// No arguments; returns the control's int result.
        /// </summary>
        public virtual int SelectFilePlay() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectFilePlay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SelectFilePlay();
            return retVal;
        }
        /// <summary>
        /// No arguments; the int result comes straight from the control.
        /// </summary>
        public virtual int PlayGetTotalTime() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayGetTotalTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlayGetTotalTime();
            return retVal;
        }
        /// <summary>
        /// Takes an int position, while PlaySeekTime takes a string.
        /// </summary>
        public virtual int PlaySeek(int nTime) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlaySeek", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlaySeek(nTime);
            return retVal;
        }
        /// <summary>
        /// Void wrapper taking one int; SetReconnect2 further down adds a count.
        /// </summary>
        public virtual void SetReconnect(int bReconnect) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReconnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReconnect(bReconnect);
        }
        /// <summary>
        /// No arguments; returns an int from the control.
        /// </summary>
        public virtual int FullScreen() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.FullScreen();
            return retVal;
        }
        /// <summary>
        /// No arguments; returns the control's int result.
        /// </summary>
        public virtual int UpGrade() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpGrade", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.UpGrade();
            return retVal;
        }
        /// <summary>
        /// An int followed by two strings is passed in declared order.
        /// </summary>
        public virtual int SetDeviceInfo2(int deviceType, string deviceID, string transmitIP) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetDeviceInfo2(deviceType, deviceID, transmitIP);
            return retVal;
        }
        /// <summary>
        /// Returns the control's int state as is.
        /// </summary>
        public virtual int GetUpGradeState() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUpGradeState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetUpGradeState();
            return retVal;
        }
        /// <summary>
        /// A single address string is passed unchanged.
        /// </summary>
        public virtual int SetProxyIP(string proxyIP) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetProxyIP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetProxyIP(proxyIP);
            return retVal;
        }
        /// <summary>
        /// The int mode is passed through without validation.
        /// </summary>
        public virtual int SetDecodeMode(int mode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDecodeMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetDecodeMode(mode);
            return retVal;
        }
        /// <summary>
        /// Takes an int named mode, like SetDecodeMode, but calls a different interface member.
        /// </summary>
        public virtual int SetDataRate(int mode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDataRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetDataRate(mode);
            return retVal;
        }
        /// <summary>
        /// A path string goes through unchanged, and the int result is returned.
        /// </summary>
        public virtual int Record(string path) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Record", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Record(path);
            return retVal;
        }
        /// <summary>
        /// Void wrapper; no status comes back to the caller.
        /// </summary>
        public virtual void StopRecord() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopRecord();
        }
        /// <summary>
        /// Returns the control's string unchanged.
        /// </summary>
        public virtual string GetVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetVersion();
            return retVal;
        }
        /// <summary>
        /// One string argument, passed on; returns an int.
        /// </summary>
        public virtual int RecordDisk(string diskName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecordDisk", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.RecordDisk(diskName);
            return retVal;
        }
        /// <summary>
        /// Returns a string from the control as produced.
        /// </summary>
        public virtual string GetRecordDisk() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecordDisk", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetRecordDisk();
            return retVal;
        }
        /// <summary>
        /// Void wrapper with two ints, bReconnect then nRecCount.
        /// </summary>
        public virtual void SetReconnect2(int bReconnect, int nRecCount) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReconnect2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReconnect2(bReconnect, nRecCount);
        }
        /// <summary>
        /// Two ints are passed, nTalkType first and then nChannel.
        /// </summary>
        public virtual int OpenSound(int nTalkType, int nChannel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenSound", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.OpenSound(nTalkType, nChannel);
            return retVal;
        }
        /// <summary>
        /// No arguments; returns the control's int result.
        /// </summary>
        public virtual int DownloadFileStop() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DownloadFileStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DownloadFileStop();
            return retVal;
        }
        /// <summary>
        /// Twelve arguments go through in order. For example, a search from 08:30:00 to 09:00:00
        /// passes 8, 30, 0 as start and 9, 0, 0 as end, after the device name and date and before
        /// type and channel.
        /// </summary>
        public virtual int SearchTime(string szDeviceName, int nYear, int nMonth, int nDay, int nStartHour, int nStartMinute, int nStartSecond, int nEndHour, int nEndMinute, int nEndSecond, int nType, int nChannel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SearchTime(szDeviceName, nYear, nMonth, nDay, nStartHour, nStartMinute, nStartSecond, nEndHour, nEndMinute, nEndSecond, nType, nChannel);
            return retVal;
        }
        /// <summary>
        /// Both parameters are ref, so values the COM member writes into them are visible to the
        /// caller after the call, alongside the int return.
        /// </summary>
        public virtual int GetGps(ref int bEnalbe, ref int timer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGps", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetGps(ref bEnalbe, ref timer);
            return retVal;
        }
        /// <summary>
        /// Takes by value the same two pieces that GetGps returns by reference.
        /// </summary>
        public virtual int SetGps(int bEnalbe, int nTime) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGps", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetGps(bEnalbe, nTime);
            return retVal;
        }
        /// <summary>
        /// Four ints and a content string are passed in declared order.
        /// </summary>
        public virtual int SendMessageInfo(int lType, int lHandAck, int lShowPoint, int lShowTime, string szContent) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendMessageInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SendMessageInfo(lType, lHandAck, lShowPoint, lShowTime, szContent);
            return retVal;
        }
        /// <summary>
        /// Returns a string from the control with no parsing.
        /// </summary>
        public virtual string GetAllHardDiskInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAllHardDiskInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetAllHardDiskInfo();
            return retVal;
        }
        /// <summary>
        /// The int argument is passed as given; it is not converted to a bool.
        /// </summary>
        public virtual int PlayPause(int bPause) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayPause", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PlayPause(bPause);
            return retVal;
        }
        /// <summary>
        /// Three strings are passed in declared order.
        /// </summary>
        public virtual int SetAllHardDiskInfo(string lpAppName, string lpKeyName, string lpString) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAllHardDiskInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetAllHardDiskInfo(lpAppName, lpKeyName, lpString);
            return retVal;
        }
        /// <summary>
        /// Nine arguments: a string, an int, then address and port pairs, user, password and a
        /// login name string.
        /// </summary>
        public virtual int SetDeviceInfo3(string szVehicleNo, int nVehicleColor, string szIP, int nPort, string szProxyIP, int nProxyPort, string szUserName, string szPassword, string szLoginName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceInfo3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetDeviceInfo3(szVehicleNo, nVehicleColor, szIP, nPort, szProxyIP, nProxyPort, szUserName, szPassword, szLoginName);
            return retVal;
        }
        /// <summary>
        /// No arguments; returns the control's int result.
        /// </summary>
        public virtual int SetDeviceTime() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetDeviceTime();
            return retVal;
        }
        /// <summary>
        /// No arguments; the int result is returned as is.
        /// </summary>
        public virtual int SetStreamInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetStreamInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetStreamInfo();
            return retVal;
        }
        /// <summary>
        /// Two strings, a path and then the data, passed unchanged.
        /// </summary>
        public virtual int SaveElecFence(string szPath, string szData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveElecFence", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SaveElecFence(szPath, szData);
            return retVal;
        }
        /// <summary>
        /// Six arguments: two strings followed by four ints, passed in order.
        /// </summary>
        public virtual int DownloadFileConvert(string szSourceFile, string szSaveFile, int nStart, int nEnd, int bRemote, int nCovavi) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DownloadFileConvert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DownloadFileConvert(szSourceFile, szSaveFile, nStart, nEnd, bRemote, nCovavi);
            return retVal;
        }
        /// <summary>
        /// Takes an object parameter, which is passed to the COM member as given together with an
        /// int.
        /// </summary>
        public virtual void SetUser(object pUser, int bOpenDecoder) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUser(pUser, bOpenDecoder);
        }
        /// <summary>
        /// An address string and a port int are passed in that order.
        /// </summary>
        public virtual int SetRegIPAndPort(string szRetIP, int nRegPort) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRegIPAndPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetRegIPAndPort(szRetIP, nRegPort);
            return retVal;
        }
        /// <summary>
        /// The casing of this name differs from SetRegIPAndPort, matching the interface member it
        /// calls.
        /// </summary>
        public virtual string GetRegIpAndPort() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRegIpAndPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetRegIpAndPort();
            return retVal;
        }
        /// <summary>
        /// Calls the interface's own Release member. ocx stays set afterwards, so later wrapper
        /// calls still pass the check.
        /// </summary>
        public virtual int Release() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Release", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Release();
            return retVal;
        }
        /// <summary>
        /// Void wrapper with no arguments.
        /// </summary>
        public virtual void Init() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Init();
        }
        /// <summary>
        /// Returns the control's string unchanged.
        /// </summary>
        public virtual string GetAllOnLineDevID() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAllOnLineDevID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetAllOnLineDevID();
            return retVal;
        }
        /// <summary>
        /// Void wrapper; the int is passed as given.
        /// </summary>
        public virtual void SetIsBareStream(int isBareStream) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetIsBareStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsBareStream(isBareStream);
        }
        /// <summary>
        /// Five arguments: a device string, server address and port, user and password.
        /// </summary>
        public virtual int ConnectDeviceByACS(string lpDeviceID, string lpRegServerIP, int lPort, string lpUserName, string lpPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectDeviceByACS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ConnectDeviceByACS(lpDeviceID, lpRegServerIP, lPort, lpUserName, lpPassword);
            return retVal;
        }
        /// <summary>
        /// Void wrapper; the string is passed on unchanged.
        /// </summary>
        public virtual void SetDeviceInfoForShow(string lpDeviceInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceInfoForShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDeviceInfoForShow(lpDeviceInfo);
        }
        /// <summary>
        /// Four arguments, address, port, channel and stream type, passed in that order.
        /// </summary>
        public virtual int StreamPlayStart(string lpStreamServerIP, int lStreamServerPort, int lChannelNum, int lStreamType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StreamPlayStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.StreamPlayStart(lpStreamServerIP, lStreamServerPort, lChannelNum, lStreamType);
            return retVal;
        }
        /// <summary>
        /// Void wrapper; the text string is passed unchanged.
        /// </summary>
        public virtual void SetPlayWndText(string lpShowText) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlayWndText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPlayWndText(lpShowText);
        }
        /// <summary>
        /// Connects incoming COM events to this class. It passes this.ocx to the cookie, so it can
        /// only connect after AttachInterfaces has set that field.
        /// </summary>
        protected override void CreateSink() {
            try  {
                // The multicaster is given this instance, which ties it to these internal RaiseOn
                // methods.
                this.eventMulticaster = new AxNetVideoLib.AxNetVideoEventMulticaster(this);
                // Registers the multicaster with the control's connection point for
                // _DNetVideoEvents. If this throws, the exception is discarded, cookie stays
                // unset, and the public events receive nothing from the control.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(NetVideoLib._DNetVideoEvents));
            }
            catch (System.Exception) {
            }
        }
        /// <summary>
        /// Undoes CreateSink by disconnecting the cookie.
        /// </summary>
        protected override void DetachSink() {
            try  {
                // If cookie is null because CreateSink failed, this throws a
                // NullReferenceException, which the catch below discards.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        /// <summary>
        /// Fills ocx from the base host's GetOcx result.
        /// </summary>
        protected override void AttachInterfaces() {
            try  {
                // If the object does not implement _DNetVideo, the cast throws and the exception
                // is discarded. ocx then stays null, and every wrapper throws
                // InvalidActiveXStateException.
                this.ocx = ((NetVideoLib._DNetVideo)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        /// <summary>
        /// The internal firing methods pass sender and e to the matching delegate unchanged. When
        /// no handler is subscribed they return without doing anything.
        /// </summary>
        internal void RaiseOnOnDeviceEvent(object sender, AxNetVideoLib._DNetVideoEvents_OnDeviceEventEvent e) {
            // The null check is what makes a raise with zero subscribers a no-op instead of an
            // exception.
            if ((this.onDeviceEventEvent != null)) {
                // Invokes every subscribed handler in the order they were added; an exception from
                // one propagates and skips the rest.
                this.onDeviceEventEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnGPSData with the given sender, which need not be this control.
        /// </summary>
        internal void RaiseOnOnGPSData(object sender, AxNetVideoLib._DNetVideoEvents_OnGPSDataEvent e) {
            if ((this.onGPSDataEvent != null)) {
                this.onGPSDataEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnMenuEvent; a handler added twice runs twice here.
        /// </summary>
        internal void RaiseOnOnMenuEvent(object sender, AxNetVideoLib._DNetVideoEvents_OnMenuEventEvent e) {
            if ((this.onMenuEventEvent != null)) {
                this.onMenuEventEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnDoubleClick with a _DNetVideoEvents_OnDoubleClickEvent argument.
        /// </summary>
        internal void RaiseOnOnDoubleClick(object sender, AxNetVideoLib._DNetVideoEvents_OnDoubleClickEvent e) {
            if ((this.onDoubleClickEvent != null)) {
                this.onDoubleClickEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnClick with a plain System.EventArgs, matching the System.EventHandler signature
        /// of that event.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e) {
            if ((this.onClickEvent != null)) {
                this.onClickEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnRClick; returns without doing anything when onRClickEvent is null.
        /// </summary>
        internal void RaiseOnOnRClick(object sender, AxNetVideoLib._DNetVideoEvents_OnRClickEvent e) {
            if ((this.onRClickEvent != null)) {
                this.onRClickEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnNetVideoInfo on the calling thread.
        /// </summary>
        internal void RaiseOnOnNetVideoInfo(object sender, AxNetVideoLib._DNetVideoEvents_OnNetVideoInfoEvent e) {
            if ((this.onNetVideoInfoEvent != null)) {
                this.onNetVideoInfoEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnGetOpenVideoMessage with the argument object passed in.
        /// </summary>
        internal void RaiseOnOnGetOpenVideoMessage(object sender, AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEvent e) {
            if ((this.onGetOpenVideoMessageEvent != null)) {
                this.onGetOpenVideoMessageEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnReceiveMessageInfo; handler exceptions are not caught here.
        /// </summary>
        internal void RaiseOnOnReceiveMessageInfo(object sender, AxNetVideoLib._DNetVideoEvents_OnReceiveMessageInfoEvent e) {
            if ((this.onReceiveMessageInfoEvent != null)) {
                this.onReceiveMessageInfoEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnDownloadInfo, separately from OnDownloadInfoBB.
        /// </summary>
        internal void RaiseOnOnDownloadInfo(object sender, AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEvent e) {
            if ((this.onDownloadInfoEvent != null)) {
                this.onDownloadInfoEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnReceiveResult with the caller's sender and argument.
        /// </summary>
        internal void RaiseOnOnReceiveResult(object sender, AxNetVideoLib._DNetVideoEvents_OnReceiveResultEvent e) {
            if ((this.onReceiveResultEvent != null)) {
                this.onReceiveResultEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnVideoDataMessage; it does nothing when no handler is subscribed.
        /// </summary>
        internal void RaiseOnOnVideoDataMessage(object sender, AxNetVideoLib._DNetVideoEvents_OnVideoDataMessageEvent e) {
            if ((this.onVideoDataMessageEvent != null)) {
                this.onVideoDataMessageEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires MouseDownEvent through the mouseDownEventEvent field.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, AxNetVideoLib._DNetVideoEvents_MouseDownEvent e) {
            if ((this.mouseDownEventEvent != null)) {
                this.mouseDownEventEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires MouseUpEvent through the mouseUpEventEvent field.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, AxNetVideoLib._DNetVideoEvents_MouseUpEvent e) {
            if ((this.mouseUpEventEvent != null)) {
                this.mouseUpEventEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnTransparentTransmission with the argument passed in.
        /// </summary>
        internal void RaiseOnOnTransparentTransmission(object sender, AxNetVideoLib._DNetVideoEvents_OnTransparentTransmissionEvent e) {
            if ((this.onTransparentTransmissionEvent != null)) {
                this.onTransparentTransmissionEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnDownloadInfoBB, which is independent of OnDownloadInfo.
        /// </summary>
        internal void RaiseOnOnDownloadInfoBB(object sender, AxNetVideoLib._DNetVideoEvents_OnDownloadInfoBBEvent e) {
            if ((this.onDownloadInfoBBEvent != null)) {
                this.onDownloadInfoBBEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnAllDevGPSAndAlarm in subscription order.
        /// </summary>
        internal void RaiseOnOnAllDevGPSAndAlarm(object sender, AxNetVideoLib._DNetVideoEvents_OnAllDevGPSAndAlarmEvent e) {
            if ((this.onAllDevGPSAndAlarmEvent != null)) {
                this.onAllDevGPSAndAlarmEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnPlayTime; returns without doing anything when no handler is subscribed.
        /// </summary>
        internal void RaiseOnOnPlayTime(object sender, AxNetVideoLib._DNetVideoEvents_OnPlayTimeEvent e) {
            if ((this.onPlayTimeEvent != null)) {
                this.onPlayTimeEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnPlayInformation with the given argument object.
        /// </summary>
        internal void RaiseOnOnPlayInformation(object sender, AxNetVideoLib._DNetVideoEvents_OnPlayInformationEvent e) {
            if ((this.onPlayInformationEvent != null)) {
                this.onPlayInformationEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires OnRecordState, the last of the event entry points.
        /// </summary>
        internal void RaiseOnOnRecordState(object sender, AxNetVideoLib._DNetVideoEvents_OnRecordStateEvent e) {
            if ((this.onRecordStateEvent != null)) {
                this.onRecordStateEvent(sender, e);
            }
        }
    }
}
