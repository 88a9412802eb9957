/*
 * Wraps a COM control as a Windows Forms control, reaching it through the interface held in ocx.
 * Each public CX_ method checks that this interface has been obtained, then forwards its arguments
 * to the method of the same name and returns the result unchanged. AttachInterfaces casts the
 * object from GetOcx into ocx. CreateSink connects an AxIScanClientOCXEventMulticaster, built
 * around this control, to the control's event interface through a ConnectionPointCookie, and
 * DetachSink disconnects it. Seven events each have their own delegate field, updated by lock-free
 * compare-and-swap loops and invoked by the internal RaiseOn methods. CreateSink reads ocx, so it
 * can only connect once AttachInterfaces has stored the interface.
 */
namespace AxIScanClientOCXLib
{
    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes CX_WndNumSelMessage the event a forms designer treats as the default.
    /// ClsidAttribute carries the COM class identifier. The constructor below passes the same GUID
    /// without braces, so changing one without the other would make them name different classes.
    /// </summary>
    [DefaultEvent("CX_WndNumSelMessage"), DesignTimeVisible(true), AxHost.ClsidAttribute("{455fa7a9-756e-4767-8a0a-40ddecd23659}")]
    public class AxIScanClientOCX : ActiveXHost.AxDeviceHost
    {
        /// <summary>
        /// One backing delegate per event. Each stays null while nobody is subscribed, which is
        /// what the RaiseOn methods test before invoking. Only the add and remove accessors below
        /// write these seven fields.
        /// </summary>
        private _DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler eventMulticasterCX_WndNumSelMessage = null;
        private _DIScanClientOCXEvents_CX_DeviceStatusEventHandler eventMulticasterCX_DeviceStatus = null;
        private _DIScanClientOCXEvents_CX_AlarmEventEventHandler eventMulticasterCX_AlarmEvent = null;
        private _DIScanClientOCXEvents_CX_GPSMessageEventHandler eventMulticasterCX_GPSMessage = null;
        private _DIScanClientOCXEvents_CX_DTUMessageEventHandler eventMulticasterCX_DTUMessage = null;
        private _DIScanClientOCXEvents_CX_SystemMessageEventHandler eventMulticasterCX_SystemMessage = null;
        private _DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler eventMulticasterCX_VideoCtrlMessage = null;
        /// <summary>
        /// Typed interface to the hosted control, assigned only in AttachInterfaces. It stays null
        /// before that runs, or if the cast there fails, and every CX_ method tests it before
        /// forwarding.
        /// </summary>
        private IScanClientOCXLib._DIScanClientOCX ocx = null;
        /// <summary>
        /// Sink object that receives the control's outgoing events. CreateSink builds it with a
        /// reference to this control, and this field keeps it reachable from the control while the
        /// connection exists.
        /// </summary>
        private AxIScanClientOCXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle to the connection-point link made in CreateSink and released by DetachSink. It is
        /// null if CreateSink never ran or if the cookie constructor threw.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Hands the class identifier to the base host as a bare GUID string, matching the
        /// ClsidAttribute above. Right after construction there is no interface and no sink yet;
        /// both come from the lifecycle overrides further down.
        /// </summary>
        public AxIScanClientOCX() : base("455fa7a9-756e-4767-8a0a-40ddecd23659")
        {
        }

        /// <summary>
        /// The accessors update eventMulticasterCX_WndNumSelMessage without a lock, so adds and
        /// removes racing on different threads don't overwrite each other. Subscribers are invoked
        /// through RaiseOnCX_WndNumSelMessage.
        /// </summary>
        public event _DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler CX_WndNumSelMessage
        {
            // Retries until its swap lands on the list it read. Example: with [A] subscribed,
            // threads adding B and C both read [A]. The first swaps in [A,B]. The second's swap
            // fails and returns [A,B], so it loops, combines again and stores [A,B,C], losing
            // neither handler.
            add
            {
                // comparand is the snapshot the swap is checked against; current is what the field
                // actually held at the last attempt.
                _DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler comparand;
                _DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler current = this.eventMulticasterCX_WndNumSelMessage;
                do
                {
                    comparand = current;
                    // Combine builds a new invocation list and never modifies the old one, so a
                    // raise already holding the old list is unaffected. With comparand null the
                    // result is just value; with value null it is comparand unchanged.
                    _DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler updated = (_DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
                    // CompareExchange stores updated only if the field still equals comparand, and
                    // returns the field's previous value either way. A mismatch means another
                    // thread changed the field in between, and the loop condition sends it round
                    // again.
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler>(ref this.eventMulticasterCX_WndNumSelMessage, updated, comparand);
                }
                while (current != comparand);
            }
            // Same retry loop as add, with Remove instead of Combine. Example: from [A,B,A],
            // removing A yields [A,B], because Remove drops the last occurrence of value's list.
            // Removing the only handler leaves the field null.
            remove
            {
                _DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler comparand;
                _DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler current = this.eventMulticasterCX_WndNumSelMessage;
                do
                {
                    comparand = current;
                    // If value is not subscribed, Remove returns comparand itself. The swap then
                    // succeeds at once and the field is unchanged, so removing an unknown handler
                    // is silently ignored.
                    _DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler updated = (_DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler>(ref this.eventMulticasterCX_WndNumSelMessage, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Same lock-free add/remove pattern over eventMulticasterCX_DeviceStatus; raised by
        /// RaiseOnCX_DeviceStatus. Any change to the pattern should be made in all seven events
        /// alike.
        /// </summary>
        public event _DIScanClientOCXEvents_CX_DeviceStatusEventHandler CX_DeviceStatus
        {
            add
            {
                _DIScanClientOCXEvents_CX_DeviceStatusEventHandler comparand;
                _DIScanClientOCXEvents_CX_DeviceStatusEventHandler current = this.eventMulticasterCX_DeviceStatus;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_DeviceStatusEventHandler updated = (_DIScanClientOCXEvents_CX_DeviceStatusEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_DeviceStatusEventHandler>(ref this.eventMulticasterCX_DeviceStatus, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DIScanClientOCXEvents_CX_DeviceStatusEventHandler comparand;
                _DIScanClientOCXEvents_CX_DeviceStatusEventHandler current = this.eventMulticasterCX_DeviceStatus;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_DeviceStatusEventHandler updated = (_DIScanClientOCXEvents_CX_DeviceStatusEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_DeviceStatusEventHandler>(ref this.eventMulticasterCX_DeviceStatus, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Same compare-and-swap accessors, backing field eventMulticasterCX_AlarmEvent;
        /// subscribers are invoked by RaiseOnCX_AlarmEvent.
        /// </summary>
        public event _DIScanClientOCXEvents_CX_AlarmEventEventHandler CX_AlarmEvent
        {
            add
            {
                _DIScanClientOCXEvents_CX_AlarmEventEventHandler comparand;
                _DIScanClientOCXEvents_CX_AlarmEventEventHandler current = this.eventMulticasterCX_AlarmEvent;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_AlarmEventEventHandler updated = (_DIScanClientOCXEvents_CX_AlarmEventEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_AlarmEventEventHandler>(ref this.eventMulticasterCX_AlarmEvent, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DIScanClientOCXEvents_CX_AlarmEventEventHandler comparand;
                _DIScanClientOCXEvents_CX_AlarmEventEventHandler current = this.eventMulticasterCX_AlarmEvent;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_AlarmEventEventHandler updated = (_DIScanClientOCXEvents_CX_AlarmEventEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_AlarmEventEventHandler>(ref this.eventMulticasterCX_AlarmEvent, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Same compare-and-swap accessors, backing field eventMulticasterCX_GPSMessage; invoked
        /// through RaiseOnCX_GPSMessage.
        /// </summary>
        public event _DIScanClientOCXEvents_CX_GPSMessageEventHandler CX_GPSMessage
        {
            add
            {
                _DIScanClientOCXEvents_CX_GPSMessageEventHandler comparand;
                _DIScanClientOCXEvents_CX_GPSMessageEventHandler current = this.eventMulticasterCX_GPSMessage;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_GPSMessageEventHandler updated = (_DIScanClientOCXEvents_CX_GPSMessageEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_GPSMessageEventHandler>(ref this.eventMulticasterCX_GPSMessage, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DIScanClientOCXEvents_CX_GPSMessageEventHandler comparand;
                _DIScanClientOCXEvents_CX_GPSMessageEventHandler current = this.eventMulticasterCX_GPSMessage;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_GPSMessageEventHandler updated = (_DIScanClientOCXEvents_CX_GPSMessageEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_GPSMessageEventHandler>(ref this.eventMulticasterCX_GPSMessage, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Same compare-and-swap accessors, backing field eventMulticasterCX_DTUMessage; invoked
        /// through RaiseOnCX_DTUMessage.
        /// </summary>
        public event _DIScanClientOCXEvents_CX_DTUMessageEventHandler CX_DTUMessage
        {
            add
            {
                _DIScanClientOCXEvents_CX_DTUMessageEventHandler comparand;
                _DIScanClientOCXEvents_CX_DTUMessageEventHandler current = this.eventMulticasterCX_DTUMessage;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_DTUMessageEventHandler updated = (_DIScanClientOCXEvents_CX_DTUMessageEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_DTUMessageEventHandler>(ref this.eventMulticasterCX_DTUMessage, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DIScanClientOCXEvents_CX_DTUMessageEventHandler comparand;
                _DIScanClientOCXEvents_CX_DTUMessageEventHandler current = this.eventMulticasterCX_DTUMessage;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_DTUMessageEventHandler updated = (_DIScanClientOCXEvents_CX_DTUMessageEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_DTUMessageEventHandler>(ref this.eventMulticasterCX_DTUMessage, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Same compare-and-swap accessors, backing field eventMulticasterCX_SystemMessage; invoked
        /// through RaiseOnCX_SystemMessage.
        /// </summary>
        public event _DIScanClientOCXEvents_CX_SystemMessageEventHandler CX_SystemMessage
        {
            add
            {
                _DIScanClientOCXEvents_CX_SystemMessageEventHandler comparand;
                _DIScanClientOCXEvents_CX_SystemMessageEventHandler current = this.eventMulticasterCX_SystemMessage;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_SystemMessageEventHandler updated = (_DIScanClientOCXEvents_CX_SystemMessageEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_SystemMessageEventHandler>(ref this.eventMulticasterCX_SystemMessage, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DIScanClientOCXEvents_CX_SystemMessageEventHandler comparand;
                _DIScanClientOCXEvents_CX_SystemMessageEventHandler current = this.eventMulticasterCX_SystemMessage;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_SystemMessageEventHandler updated = (_DIScanClientOCXEvents_CX_SystemMessageEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_SystemMessageEventHandler>(ref this.eventMulticasterCX_SystemMessage, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Same compare-and-swap accessors, backing field eventMulticasterCX_VideoCtrlMessage;
        /// invoked through RaiseOnCX_VideoCtrlMessage, the last of the seven events.
        /// </summary>
        public event _DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler CX_VideoCtrlMessage
        {
            add
            {
                _DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler comparand;
                _DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler current = this.eventMulticasterCX_VideoCtrlMessage;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler updated = (_DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler>(ref this.eventMulticasterCX_VideoCtrlMessage, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler comparand;
                _DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler current = this.eventMulticasterCX_VideoCtrlMessage;
                do
                {
                    comparand = current;
                    _DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler updated = (_DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
                    current = Interlocked.CompareExchange<_DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler>(ref this.eventMulticasterCX_VideoCtrlMessage, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Forwards the server address, port and two int values unchanged. As in every wrapper
        /// here, there is no range, format or null check on the C# side; what counts as valid input
        /// is decided by the control.
        /// </summary>
        public virtual int CX_Initial(string szServerIP, int lServerPort, int lWnd, int lType)
        {
            // Guard shared by every CX_ method: a null ocx means no interface has been attached
            // yet or the cast failed. The call then raises InvalidActiveXStateException naming
            // this method, with MethodInvoke, rather than a NullReferenceException from the COM
            // call.
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_Initial", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The control's int result comes back as is; this class gives no meaning to particular
            // return codes.
            return this.ocx.CX_Initial(szServerIP, lServerPort, lWnd, lType);
        }

        /// <summary>
        /// Nothing here records whether CX_Initial was called or succeeded, so the call order is
        /// enforced, if at all, only by the control.
        /// </summary>
        public virtual int CX_UnInitial()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_UnInitial", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_UnInitial();
        }

        /// <summary>
        /// User and password strings are forwarded exactly as given, including null or empty
        /// values.
        /// </summary>
        public virtual int CX_Login(string szUser, string szPwd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_Login", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_Login(szUser, szPwd);
        }

        /// <summary>
        /// Like CX_Login, this keeps no session flag on the C# side; repeated or unmatched calls
        /// reach the control unchanged.
        /// </summary>
        public virtual int CX_Logout()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_Logout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_Logout();
        }

        /// <summary>
        /// The returned string comes straight from the control. Its layout is not parsed or checked
        /// here, and callers depend on whatever format the control produces.
        /// </summary>
        public virtual string CX_GetDeviceList()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetDeviceList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetDeviceList();
        }

        /// <summary>
        /// Starts output on the given lPlayPort; CX_StopRealPlay takes the same port value. This
        /// wrapper keeps no table of open ports, so CX_GetPlayPortByWndNum asks the control
        /// instead.
        /// </summary>
        public virtual int CX_RealPlay(int lPlayPort, string strDeviceAddress, int lChannel, int lWndNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_RealPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_RealPlay(lPlayPort, strDeviceAddress, lChannel, lWndNum);
        }

        /// <summary>
        /// Takes only the port number, so it must match the lPlayPort used in the earlier
        /// CX_RealPlay call.
        /// </summary>
        public virtual int CX_StopRealPlay(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_StopRealPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_StopRealPlay(lPlayPort);
        }

        /// <summary>
        /// The save path is passed unchecked; whether its directory exists or may be written is
        /// left to the control.
        /// </summary>
        public virtual int CX_CapturePicture(int lPlayPort, string strSaveFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_CapturePicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_CapturePicture(lPlayPort, strSaveFileName);
        }

        /// <summary>
        /// Paired with CX_StopSound on the same lPlayPort; no sound state is tracked here.
        /// </summary>
        public virtual int CX_PlaySound(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_PlaySound", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_PlaySound(lPlayPort);
        }

        /// <summary>
        /// Counterpart of CX_PlaySound; it is forwarded even if sound was never started on that
        /// port.
        /// </summary>
        public virtual int CX_StopSound(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_StopSound", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_StopSound(lPlayPort);
        }

        /// <summary>
        /// lVolume is not clamped or range-checked before it is forwarded; CX_GetVolume reads the
        /// value back from the control.
        /// </summary>
        public virtual int CX_SetVolume(int lPlayPort, int lVolume)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_SetVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_SetVolume(lPlayPort, lVolume);
        }

        /// <summary>
        /// The result is whatever the control reports for the port; nothing is cached from an
        /// earlier CX_SetVolume.
        /// </summary>
        public virtual int CX_GetVolume(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetVolume(lPlayPort);
        }

        /// <summary>
        /// All four ints, including the command code, are forwarded raw; this class defines no
        /// enumeration of valid commands.
        /// </summary>
        public virtual int CX_PTZControl(int lPlayPort, int lPTZCommand, int lStep, int lParam)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_PTZControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_PTZControl(lPlayPort, lPTZCommand, lStep, lParam);
        }

        /// <summary>
        /// lWndMode is forwarded without validation; window layout state lives only in the control.
        /// </summary>
        public virtual int CX_SetVideoMode(int lWndMode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_SetVideoMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_SetVideoMode(lWndMode);
        }

        /// <summary>
        /// Queries the control each time; the selection change is also reported through the
        /// CX_WndNumSelMessage event.
        /// </summary>
        public virtual int CX_GetCurSelWndNum()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetCurSelWndNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetCurSelWndNum();
        }

        /// <summary>
        /// Paired with CX_CloseTalk, which takes no arguments; nothing here remembers which device
        /// or channel was opened.
        /// </summary>
        public virtual int CX_OpenTalk(string strDeviceAddress, int lChannel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_OpenTalk", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_OpenTalk(strDeviceAddress, lChannel);
        }

        /// <summary>
        /// With no device argument, this wrapper cannot aim it at a particular CX_OpenTalk; the
        /// control decides what gets closed.
        /// </summary>
        public virtual int CX_CloseTalk()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_CloseTalk", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_CloseTalk();
        }

        /// <summary>
        /// Starts writing to bstrFileName on the given port; CX_StopLocalRecord must be called with
        /// the same lPlayPort.
        /// </summary>
        public virtual int CX_StartLocalRecord(int lPlayPort, string bstrFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_StartLocalRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_StartLocalRecord(lPlayPort, bstrFileName);
        }

        /// <summary>
        /// No recording flag exists on the C# side, so calling this without a prior start still
        /// reaches the control.
        /// </summary>
        public virtual int CX_StopLocalRecord(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_StopLocalRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_StopLocalRecord(lPlayPort);
        }

        /// <summary>
        /// The start and end times are passed as plain strings, with no parsing or ordering check.
        /// The result string is returned unparsed.
        /// </summary>
        public virtual string CX_FindFile(string strDeviceAddress, int lChannel, int lSource, int lType, string strStartTime, string strEndTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_FindFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_FindFile(strDeviceAddress, lChannel, lSource, lType, strStartTime, strEndTime);
        }

        /// <summary>
        /// Begins a transfer keyed by lPort and lSource; CX_GetDownPos and CX_StopDown take the
        /// same pair.
        /// </summary>
        public virtual int CX_DownFileByName(int lPort, string strDeviceAddress, int lChannel, string strFilename, string strSaveFileName, int lSource, int lValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_DownFileByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_DownFileByName(lPort, strDeviceAddress, lChannel, strFilename, strSaveFileName, lSource, lValue);
        }

        /// <summary>
        /// Must receive the same lPort and lSource given to CX_DownFileByName.
        /// </summary>
        public virtual int CX_StopDown(int lPort, int lSource)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_StopDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_StopDown(lPort, lSource);
        }

        /// <summary>
        /// Progress is only available by polling this with the port and source pair; no download
        /// progress event is raised here.
        /// </summary>
        public virtual int CX_GetDownPos(int lPort, int lSource)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetDownPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetDownPos(lPort, lSource);
        }

        /// <summary>
        /// Plays a named file into the window given by lWndNum on lPlayPort; CX_PlayBackControl,
        /// CX_StopPlayBack and the timing queries below take the same port.
        /// </summary>
        public virtual int CX_PlayBackByName(int lPlayPort, string strDeviceAddress, int lChannel, string strFilename, int lSource, int lWndNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_PlayBackByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_PlayBackByName(lPlayPort, strDeviceAddress, lChannel, strFilename, lSource, lWndNum);
        }

        /// <summary>
        /// Same port-and-window scheme as CX_PlayBackByName, but for a local file name that is not
        /// checked here.
        /// </summary>
        public virtual int CX_PlayBackLocFile(int lPlayPort, string strFilename, int lWndNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_PlayBackLocFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_PlayBackLocFile(lPlayPort, strFilename, lWndNum);
        }

        /// <summary>
        /// Command code and input value are forwarded raw; this class defines no set of control
        /// commands.
        /// </summary>
        public virtual int CX_PlayBackControl(int lPlayPort, int lControlCmd, int lInValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_PlayBackControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_PlayBackControl(lPlayPort, lControlCmd, lInValue);
        }

        /// <summary>
        /// Ends playback started on lPlayPort by either playback method above.
        /// </summary>
        public virtual int CX_StopPlayBack(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_StopPlayBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_StopPlayBack(lPlayPort);
        }

        /// <summary>
        /// Returns the control's own int version value unchanged.
        /// </summary>
        public virtual int CX_GetOCXVersion()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetOCXVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetOCXVersion();
        }

        /// <summary>
        /// The configuration comes back as an unparsed string selected by lCMD.
        /// </summary>
        public virtual string CX_GetDeviceConfig(string strDeviceAddress, int lChannel, int lCMD)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetDeviceConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetDeviceConfig(strDeviceAddress, lChannel, lCMD);
        }

        /// <summary>
        /// strDevParamXml goes over as a raw string; nothing here parses it or checks that it is
        /// XML.
        /// </summary>
        public virtual int CX_SetDeviceConfig(string strDevParamXml, string strDeviceAddress, int lChannel, int lCMD)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_SetDeviceConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_SetDeviceConfig(strDevParamXml, strDeviceAddress, lChannel, lCMD);
        }

        /// <summary>
        /// Read-only query on the playback port; no value is cached.
        /// </summary>
        public virtual int CX_GetPlayBackSpeed(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetPlayBackSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetPlayBackSpeed(lPlayPort);
        }

        /// <summary>
        /// Together with CX_GetFilePlayTime, this lets a caller work out progress. Both values come
        /// straight from the control, and any ratio is the caller's own calculation.
        /// </summary>
        public virtual int CX_GetFileTotalTime(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetFileTotalTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetFileTotalTime(lPlayPort);
        }

        /// <summary>
        /// Returns the current position for the port as reported by the control.
        /// </summary>
        public virtual int CX_GetFilePlayTime(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetFilePlayTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetFilePlayTime(lPlayPort);
        }

        /// <summary>
        /// lMode is forwarded unchecked for the given port.
        /// </summary>
        public virtual int CX_SetDisplayMode(int lPlayPort, int lMode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_SetDisplayMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_SetDisplayMode(lPlayPort, lMode);
        }

        /// <summary>
        /// Applies to the control as a whole; no port or window argument is taken.
        /// </summary>
        public virtual int CX_SetAutoReconVideo(int lMode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_SetAutoReconVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_SetAutoReconVideo(lMode);
        }

        /// <summary>
        /// Maps a window number to a port by asking the control, since this wrapper holds no port
        /// table of its own.
        /// </summary>
        public virtual int CX_GetPlayPortByWndNum(int lWndNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetPlayPortByWndNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetPlayPortByWndNum(lWndNum);
        }

        /// <summary>
        /// Returns the subscribed-device list as an unparsed string.
        /// </summary>
        public virtual string CX_GetGpsSubcribeDevList()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetGpsSubcribeDevList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetGpsSubcribeDevList();
        }

        /// <summary>
        /// The operation code is forwarded raw and the string result is returned as is.
        /// </summary>
        public virtual string CX_GpsSubcribeOperate(string strDeviceAddress, int lOprateType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GpsSubcribeOperate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GpsSubcribeOperate(strDeviceAddress, lOprateType);
        }

        /// <summary>
        /// All count, interval and upload values are forwarded without range checks.
        /// </summary>
        public virtual int CX_ManualSnapshot(string strDeviceAddress, int lChannel, int lNumber, int lInterval, int lUpload)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_ManualSnapshot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_ManualSnapshot(strDeviceAddress, lChannel, lNumber, lInterval, lUpload);
        }

        /// <summary>
        /// The phone-number string and type code pass through unchanged.
        /// </summary>
        public virtual int CX_VoiceCall(string strDeviceAddress, int lType, string strPhoneNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_VoiceCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_VoiceCall(strDeviceAddress, lType, strPhoneNum);
        }

        /// <summary>
        /// Server credentials, directory and file name are forwarded as plain strings; lSize is not
        /// checked against anything here. Progress is queried through CX_GetUpgradeStatus.
        /// </summary>
        public virtual int CX_RemoteUpgrade(string strDeviceAddress, string strSvrIP, int lPort, string strUsr, string strPwd, string strDir, string strFile, int lSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_RemoteUpgrade", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_RemoteUpgrade(strDeviceAddress, strSvrIP, lPort, strUsr, strPwd, strDir, strFile, lSize);
        }

        /// <summary>
        /// Polled per device address; no upgrade event is defined among the seven events above.
        /// </summary>
        public virtual int CX_GetUpgradeStatus(string strDeviceAddress)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetUpgradeStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetUpgradeStatus(strDeviceAddress);
        }

        /// <summary>
        /// The time range is passed as text and the log listing comes back as an unparsed string.
        /// </summary>
        public virtual string CX_QueryDevLog(string strDeviceAddress, string strStartTime, string strEndTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_QueryDevLog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_QueryDevLog(strDeviceAddress, strStartTime, strEndTime);
        }

        /// <summary>
        /// Starts a log download whose progress and cancellation use the same lPlayPort, through
        /// CX_GetDownloadLogPos and CX_StopDownLoadLog.
        /// </summary>
        public virtual int CX_StartDownloadDevLog(string strDeviceAddress, string strFilename, string strSaveFileName, int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_StartDownloadDevLog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_StartDownloadDevLog(strDeviceAddress, strFilename, strSaveFileName, lPlayPort);
        }

        /// <summary>
        /// Poll with the port given to CX_StartDownloadDevLog.
        /// </summary>
        public virtual int CX_GetDownloadLogPos(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetDownloadLogPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetDownloadLogPos(lPlayPort);
        }

        /// <summary>
        /// Cancels the log download on that port; forwarded even if none was started.
        /// </summary>
        public virtual int CX_StopDownLoadLog(int lPlayPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_StopDownLoadLog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_StopDownLoadLog(lPlayPort);
        }

        /// <summary>
        /// lLen is forwarded separately from strData; nothing here compares it with the string's
        /// length.
        /// </summary>
        public virtual int CX_SendMessage(string strDeviceAddress, string strData, int lLen)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_SendMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_SendMessage(strDeviceAddress, strData, lLen);
        }

        /// <summary>
        /// Returns the channel description for one device as an unparsed string.
        /// </summary>
        public virtual string CX_GetDeviceChannel(string strDeviceAddress)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetDeviceChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetDeviceChannel(strDeviceAddress);
        }

        /// <summary>
        /// Unlike CX_QueryVideoFlie, this returns an int and not the listing itself.
        /// </summary>
        public virtual int CX_FindVideoFile(string strDeviceAddress, string strStartTime, string strEndTime, string strVideoType, int lChannel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_FindVideoFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_FindVideoFile(strDeviceAddress, strStartTime, strEndTime, strVideoType, lChannel);
        }

        /// <summary>
        /// Plays a time range into window lWndNum. The pause, stop and position calls that follow
        /// address it by that window number, not by a port.
        /// </summary>
        public virtual int CX_PlayVideoFile(string strDeviceAddress, string strStartTime, string strEndTime, int lChannel, int lWndNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_PlayVideoFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_PlayVideoFile(strDeviceAddress, strStartTime, strEndTime, lChannel, lWndNum);
        }

        /// <summary>
        /// Keyed by window number, matching CX_PlayVideoFile.
        /// </summary>
        public virtual int CX_PauseVideoPlay(int lWndNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_PauseVideoPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_PauseVideoPlay(lWndNum);
        }

        /// <summary>
        /// Keyed by window number, matching CX_PlayVideoFile.
        /// </summary>
        public virtual int CX_StopVideoPlay(int lWndNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_StopVideoPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_StopVideoPlay(lWndNum);
        }

        /// <summary>
        /// Position for the window, as reported by the control.
        /// </summary>
        public virtual int CX_GetPlayPos(int lWndNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetPlayPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetPlayPos(lWndNum);
        }

        /// <summary>
        /// Seven arguments forwarded in order; this download is keyed by device address.
        /// CX_StopDownVideoFile and CX_GetDownLoadPos use that address, unlike CX_StopDown and
        /// CX_GetDownPos, which take a port.
        /// </summary>
        public virtual int CX_DownLoadVideoFile(string strFilename, string strStartTime, string strEndTime, string strDeviceAddress, int nOperateType, int lChannel, int offset)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_DownLoadVideoFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_DownLoadVideoFile(strFilename, strStartTime, strEndTime, strDeviceAddress, nOperateType, lChannel, offset);
        }

        /// <summary>
        /// Stops by device address, so it acts on the download started for that address by
        /// CX_DownLoadVideoFile.
        /// </summary>
        public virtual int CX_StopDownVideoFile(string strDeviceAddress)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_StopDownVideoFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_StopDownVideoFile(strDeviceAddress);
        }

        /// <summary>
        /// Polls by device address; distinct from CX_GetDownPos, which takes a port and source.
        /// </summary>
        public virtual int CX_GetDownLoadPos(string strDeviceAddress)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetDownLoadPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetDownLoadPos(strDeviceAddress);
        }

        /// <summary>
        /// The parameter order differs from CX_FindVideoFile: times come before the address here.
        /// </summary>
        public virtual string CX_QueryVideoFlie(string strStartTime, string strEndTime, string strDevAddress, string strVideoType, int lChannel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_QueryVideoFlie", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_QueryVideoFlie(strStartTime, strEndTime, strDevAddress, strVideoType, lChannel);
        }

        /// <summary>
        /// Path forwarded unchecked; whether later captures use it depends on the control.
        /// </summary>
        public virtual int CX_SetPicPath(string strPicPath)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_SetPicPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_SetPicPath(strPicPath);
        }

        /// <summary>
        /// Message text passes through as given.
        /// </summary>
        public virtual int CX_TTSMsg(string strDeviceAddress, string strMsg)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_TTSMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_TTSMsg(strDeviceAddress, strMsg);
        }

        /// <summary>
        /// Picture count forwarded without a range check.
        /// </summary>
        public virtual int CX_ManualCapture(string strDeviceAddress, int lChannel, int lPicNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_ManualCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_ManualCapture(strDeviceAddress, lChannel, lPicNum);
        }

        /// <summary>
        /// strPara is forwarded raw; its format is not defined here.
        /// </summary>
        public virtual int CX_TimeCapture(string strDeviceAddress, string strPara, int lInterval)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_TimeCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_TimeCapture(strDeviceAddress, strPara, lInterval);
        }

        /// <summary>
        /// Eleven arguments are forwarded in the same order, with the float limits passed as float.
        /// Nothing here checks that daily limits fit within monthly ones.
        /// </summary>
        public virtual int CX_SetDevNetFlowStatistics(string szDevIDNO, float fFlowUsedToday, float fFlowUsedMonth, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_SetDevNetFlowStatistics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_SetDevNetFlowStatistics(szDevIDNO, fFlowUsedToday, fFlowUsedMonth, nIsOpenFlowCount, nIsOpenDayFlowRemind, nIsOpenMonthFlwRemind, fDayLimit, fMonthLimit, nDayRemind, nMonthRemind, nMonthTotleDay);
        }

        /// <summary>
        /// Returns the stored statistics as an unparsed string.
        /// </summary>
        public virtual string CX_GetDevNetFlowStatistics(string szDevIDNO)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetDevNetFlowStatistics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetDevNetFlowStatistics(szDevIDNO);
        }

        /// <summary>
        /// Polled status for one device; status changes also arrive through the CX_DeviceStatus
        /// event.
        /// </summary>
        public virtual int CX_GetDeviceStatus(string strDeviceAddress)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetDeviceStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetDeviceStatus(strDeviceAddress);
        }

        /// <summary>
        /// Paired with CX_GetVideoType; nothing is cached on the C# side.
        /// </summary>
        public virtual int CX_SetVideoType(int nType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_SetVideoType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_SetVideoType(nType);
        }

        /// <summary>
        /// Reads the value back from the control each time.
        /// </summary>
        public virtual int CX_GetVideoType()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetVideoType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetVideoType();
        }

        /// <summary>
        /// Returns the point as a string whose format is defined by the control.
        /// </summary>
        public virtual string CX_GetMousePoint()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CX_GetMousePoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CX_GetMousePoint();
        }

        /// <summary>
        /// Builds the sink before the cookie because the cookie constructor needs it. Any exception
        /// is swallowed: the cookie stays null and no events reach the RaiseOn methods, with
        /// nothing reported to the caller.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxIScanClientOCXEventMulticaster(this);
                // Connects eventMulticaster to the control's connection point for
                // _DIScanClientOCXEvents. If ocx is still null or the control lacks that
                // interface, this throws and the catch below absorbs it.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IScanClientOCXLib._DIScanClientOCXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exceptions here are swallowed too, so detaching never throws to the host.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and this call throws. The catch absorbs it,
                // making detach a no-op in that case.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The only place ocx is assigned; everything else depends on it having succeeded.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx returns an object without this interface, the cast throws and is
                // swallowed, leaving ocx null. Every CX_ call then raises
                // InvalidActiveXStateException.
                this.ocx = (IScanClientOCXLib._DIScanClientOCX)base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal so code in this assembly, such as the sink built with this control, can reach
        /// it. Handlers run synchronously on the calling thread in subscription order, and sender
        /// and e pass through unchanged.
        /// </summary>
        internal void RaiseOnCX_WndNumSelMessage(object sender, _DIScanClientOCXEvents_CX_WndNumSelMessageEvent e)
        {
            // Skips invocation when nobody is subscribed. An exception from one handler propagates
            // to the caller and the remaining handlers do not run.
            if (this.eventMulticasterCX_WndNumSelMessage != null)
            {
                this.eventMulticasterCX_WndNumSelMessage(sender, e);
            }
        }

        /// <summary>
        /// Same null-test-then-invoke pattern for eventMulticasterCX_DeviceStatus.
        /// </summary>
        internal void RaiseOnCX_DeviceStatus(object sender, _DIScanClientOCXEvents_CX_DeviceStatusEvent e)
        {
            if (this.eventMulticasterCX_DeviceStatus != null)
            {
                this.eventMulticasterCX_DeviceStatus(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for the alarm event's subscribers.
        /// </summary>
        internal void RaiseOnCX_AlarmEvent(object sender, _DIScanClientOCXEvents_CX_AlarmEventEvent e)
        {
            if (this.eventMulticasterCX_AlarmEvent != null)
            {
                this.eventMulticasterCX_AlarmEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for eventMulticasterCX_GPSMessage.
        /// </summary>
        internal void RaiseOnCX_GPSMessage(object sender, _DIScanClientOCXEvents_CX_GPSMessageEvent e)
        {
            if (this.eventMulticasterCX_GPSMessage != null)
            {
                this.eventMulticasterCX_GPSMessage(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for eventMulticasterCX_DTUMessage.
        /// </summary>
        internal void RaiseOnCX_DTUMessage(object sender, _DIScanClientOCXEvents_CX_DTUMessageEvent e)
        {
            if (this.eventMulticasterCX_DTUMessage != null)
            {
                this.eventMulticasterCX_DTUMessage(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for eventMulticasterCX_SystemMessage.
        /// </summary>
        internal void RaiseOnCX_SystemMessage(object sender, _DIScanClientOCXEvents_CX_SystemMessageEvent e)
        {
            if (this.eventMulticasterCX_SystemMessage != null)
            {
                this.eventMulticasterCX_SystemMessage(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for the last of the seven events, eventMulticasterCX_VideoCtrlMessage.
        /// </summary>
        internal void RaiseOnCX_VideoCtrlMessage(object sender, _DIScanClientOCXEvents_CX_VideoCtrlMessageEvent e)
        {
            if (this.eventMulticasterCX_VideoCtrlMessage != null)
            {
                this.eventMulticasterCX_VideoCtrlMessage(sender, e);
            }
        }
    }
}
