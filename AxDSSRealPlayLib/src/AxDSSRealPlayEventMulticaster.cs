/*
 * Receives the control's callbacks through the interop event interface _DDSSRealPlayEvents and
 * passes each one on to the AxDSSRealPlay instance given at construction. Each callback packs its
 * arguments into an event object, or a new EventArgs when it has none, and calls the parent's
 * matching RaiseOn method with the parent as sender. The only shared state is that parent
 * reference. The stream callback also copies a handler's change to its byte argument back to the
 * caller.
 */
using System;
using System.Runtime.InteropServices;

namespace AxDSSRealPlayLib
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach this object only
    /// through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDSSRealPlayEventMulticaster : DSSRealPlayLib._DDSSRealPlayEvents
    {
        /// <summary>
        /// Every callback dereferences this field, so a null parent fails on the first event that
        /// arrives.
        /// </summary>
        private AxDSSRealPlay parent;

        public AxDSSRealPlayEventMulticaster(AxDSSRealPlay parent)
        {
            this.parent = parent;
        }

        public virtual void OnMessage(short lType, short lResult, string szDescription)
        {
            _DDSSRealPlayEvents_OnMessageEvent e =
                new _DDSSRealPlayEvents_OnMessageEvent(lType, lResult, szDescription);
            parent.RaiseOnOnMessage(parent, e);
        }

        public virtual void OnVideoWindowsClick(short nId)
        {
            _DDSSRealPlayEvents_OnVideoWindowsClickEvent e =
                new _DDSSRealPlayEvents_OnVideoWindowsClickEvent(nId);
            parent.RaiseOnOnVideoWindowsClick(parent, e);
        }

        public virtual void OnAlarmMessage(short nType, short nState, string szDevId, string sAlarmContent)
        {
            _DDSSRealPlayEvents_OnAlarmMessageEvent e =
                new _DDSSRealPlayEvents_OnAlarmMessageEvent(nType, nState, szDevId, sAlarmContent);
            parent.RaiseOnOnAlarmMessage(parent, e);
        }

        /// <summary>
        /// The event object receives a copy of the single byte behind pBuffer, not a pointer to a
        /// buffer, so a handler's change lives only in e.pBuffer.
        /// </summary>
        public virtual void OnRealStreamback(int nBufferId, ref byte pBuffer, int nBufferSize, int nFrameType)
        {
            _DDSSRealPlayEvents_OnRealStreambackEvent e =
                new _DDSSRealPlayEvents_OnRealStreambackEvent(nBufferId, pBuffer, nBufferSize, nFrameType);
            parent.RaiseOnOnRealStreamback(parent, e);
            // Writes e.pBuffer back to the ref argument; without this step, a value set by a
            // handler would never reach the caller.
            pBuffer = e.pBuffer;
        }

        /// <summary>
        /// Callbacks that carry no arguments each send a fresh plain EventArgs, so handlers read
        /// nothing from e.
        /// </summary>
        public virtual void OnVideoWindowsDoubleClick()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnVideoWindowsDoubleClick(parent, e);
        }

        public virtual void OnCloseCurrVideo()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnCloseCurrVideo(parent, e);
        }

        public virtual void OnSnap()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnSnap(parent, e);
        }

        public virtual void OnCloseAllVideo()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnCloseAllVideo(parent, e);
        }

        public virtual void OnStartRecord(int nWndNo)
        {
            _DDSSRealPlayEvents_OnStartRecordEvent e =
                new _DDSSRealPlayEvents_OnStartRecordEvent(nWndNo);
            parent.RaiseOnOnStartRecord(parent, e);
        }

        public virtual void OnStopRecord(int nWndNo)
        {
            _DDSSRealPlayEvents_OnStopRecordEvent e =
                new _DDSSRealPlayEvents_OnStopRecordEvent(nWndNo);
            parent.RaiseOnOnStopRecord(parent, e);
        }

        public virtual void OnRecordResult(int nWndNo, int nResult)
        {
            _DDSSRealPlayEvents_OnRecordResultEvent e =
                new _DDSSRealPlayEvents_OnRecordResultEvent(nWndNo, nResult);
            parent.RaiseOnOnRecordResult(parent, e);
        }

        public virtual void OnSavePath()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnSavePath(parent, e);
        }
    }
}
