/*
 * Turns each callback from the control's COM event interface into a .NET-style call made with a
 * sender and an argument object. Twelve argument classes each hold one callback's parameters as
 * public fields, set once by their constructor. AxDPSDK_OCXEventMulticaster implements
 * _DDPSDK_OCXEvents. Each of its callbacks packs its parameters into the matching argument class.
 * It then passes that object, with the owning AxDPSDK_OCX as sender, to the owner's RaiseOnOn
 * method of the same name. The delegates at the end give each argument class a handler signature
 * of the form (object sender, args).
 */
namespace AxDPSDK_OCXLib {
    
    
    /// <summary>
    /// Holds the two unsigned values of the first playback callback, unchanged. The fields are
    /// public and writable, so any code holding the instance can change what later readers see.
    /// </summary>
    public class _DDPSDK_OCXEvents_OnPlaybackCompleteByWndNoEvent {
        
        public uint nWndId;
        
        public uint nWndNo;
        
        public _DDPSDK_OCXEvents_OnPlaybackCompleteByWndNoEvent(uint nWndId, uint nWndNo) {
            this.nWndId = nWndId;
            this.nWndNo = nWndNo;
        }
    }
    
    /// <summary>
    /// Keeps hWnd as the plain 32-bit int the callback passes in, with no conversion to a
    /// pointer-sized type.
    /// </summary>
    public class _DDPSDK_OCXEvents_OnPlaybackCompleteByHWNDEvent {
        
        public int hWnd;
        
        public _DDPSDK_OCXEvents_OnPlaybackCompleteByHWNDEvent(int hWnd) {
            this.hWnd = hWnd;
        }
    }
    
    public class _DDPSDK_OCXEvents_OnDownloadRecordCompleteEvent {
        
        public string szFileName;
        
        public _DDPSDK_OCXEvents_OnDownloadRecordCompleteEvent(string szFileName) {
            this.szFileName = szFileName;
        }
    }
    
    public class _DDPSDK_OCXEvents_OnDownloadRecordProgressEvent {
        
        public string szFileName;
        
        /// <summary>
        /// fProgress is copied as delivered with no range check, so handlers receive whatever scale
        /// the control reports.
        /// </summary>
        public float fProgress;
        
        public _DDPSDK_OCXEvents_OnDownloadRecordProgressEvent(string szFileName, float fProgress) {
            this.szFileName = szFileName;
            this.fProgress = fProgress;
        }
    }
    
    /// <summary>
    /// Field order matches both the constructor parameters and OnAlarmEvent's parameters.
    /// </summary>
    public class _DDPSDK_OCXEvents_OnAlarmEventEvent {
        
        public string szAlarmId;
        
        public string szCameraId;
        
        public string szDeviceName;
        
        public string szChannelName;
        
        public int nAlarmType;
        
        public int nEventType;
        
        public int nLevel;
        
        /// <summary>
        /// nTime is stored as a raw unsigned 64-bit number and never turned into a DateTime here,
        /// so handlers must apply the meaning themselves.
        /// </summary>
        public ulong nTime;
        
        public _DDPSDK_OCXEvents_OnAlarmEventEvent(string szAlarmId, string szCameraId, string szDeviceName, string szChannelName, int nAlarmType, int nEventType, int nLevel, ulong nTime) {
            this.szAlarmId = szAlarmId;
            this.szCameraId = szCameraId;
            this.szDeviceName = szDeviceName;
            this.szChannelName = szChannelName;
            this.nAlarmType = nAlarmType;
            this.nEventType = nEventType;
            this.nLevel = nLevel;
            this.nTime = nTime;
        }
    }
    
    public class _DDPSDK_OCXEvents_OnDevStatusEventEvent {
        
        public string szDevId;
        
        public int nStatus;
        
        public _DDPSDK_OCXEvents_OnDevStatusEventEvent(string szDevId, int nStatus) {
            this.szDevId = szDevId;
            this.nStatus = nStatus;
        }
    }
    
    /// <summary>
    /// nRet and nGroupLen are copied independently, so nGroupLen is present whatever nRet holds and
    /// a handler must decide which to trust.
    /// </summary>
    public class _DDPSDK_OCXEvents_OnAsyncLoadDGroupInfoCompleteEvent {
        
        public int nRet;
        
        public int nGroupLen;
        
        public _DDPSDK_OCXEvents_OnAsyncLoadDGroupInfoCompleteEvent(int nRet, int nGroupLen) {
            this.nRet = nRet;
            this.nGroupLen = nGroupLen;
        }
    }
    
    public class _DDPSDK_OCXEvents_OnNvrChannelStatusEventEvent {
        
        public string szCameraId;
        
        public int nStatus;
        
        public _DDPSDK_OCXEvents_OnNvrChannelStatusEventEvent(string szCameraId, int nStatus) {
            this.szCameraId = szCameraId;
            this.nStatus = nStatus;
        }
    }
    
    /// <summary>
    /// bStop arrives from COM already as a .NET bool and is stored without change.
    /// </summary>
    public class _DDPSDK_OCXEvents_OnPtzControlEventEvent {
        
        public int nPtzEventId;
        
        public bool bStop;
        
        public _DDPSDK_OCXEvents_OnPtzControlEventEvent(int nPtzEventId, bool bStop) {
            this.nPtzEventId = nPtzEventId;
            this.bStop = bStop;
        }
    }
    
    /// <summary>
    /// Only the two counts are stored and no ratio is computed. A handler that divides nUsedFlow by
    /// nAllFlow must cover nAllFlow being 0 itself; for example, 0/0 in int arithmetic throws
    /// DivideByZeroException.
    /// </summary>
    public class _DDPSDK_OCXEvents_OnDev3GFlowInfoEventEvent {
        
        public string szDevId;
        
        public int nUsedFlow;
        
        public int nAllFlow;
        
        public _DDPSDK_OCXEvents_OnDev3GFlowInfoEventEvent(string szDevId, int nUsedFlow, int nAllFlow) {
            this.szDevId = szDevId;
            this.nUsedFlow = nUsedFlow;
            this.nAllFlow = nAllFlow;
        }
    }
    
    /// <summary>
    /// Coordinates are signed ints, so negative positions pass through as they are.
    /// </summary>
    public class _DDPSDK_OCXEvents_OnWndLBtnClickEvent {
        
        public uint nWndId;
        
        public uint nWndNo;
        
        public int xPos;
        
        public int yPos;
        
        public _DDPSDK_OCXEvents_OnWndLBtnClickEvent(uint nWndId, uint nWndNo, int xPos, int yPos) {
            this.nWndId = nWndId;
            this.nWndNo = nWndNo;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    /// <summary>
    /// Has the same four fields as the left-click class but is a separate type, so a handler for
    /// one click kind cannot be registered for the other.
    /// </summary>
    public class _DDPSDK_OCXEvents_OnWndRBtnClickEvent {
        
        public uint nWndId;
        
        public uint nWndNo;
        
        public int xPos;
        
        public int yPos;
        
        public _DDPSDK_OCXEvents_OnWndRBtnClickEvent(uint nWndId, uint nWndNo, int xPos, int yPos) {
            this.nWndId = nWndId;
            this.nWndNo = nWndNo;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
    /// this object only through the _DDPSDK_OCXEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDPSDK_OCXEventMulticaster : DPSDK_OCXLib._DDPSDK_OCXEvents {
        
        /// <summary>
        /// Set once by the constructor and never checked for null; a null parent makes every
        /// callback below throw NullReferenceException at its RaiseOnOn call.
        /// </summary>
        private AxDPSDK_OCX parent;
        
        public AxDPSDK_OCXEventMulticaster(AxDPSDK_OCX parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each callback follows the same two steps: build a new argument object from the incoming
        /// values, then pass parent as sender. Handlers therefore see the control as sender, not
        /// this multicaster, and get a fresh object per callback.
        /// </summary>
        public virtual void OnPlaybackCompleteByWndNo(uint nWndId, uint nWndNo) {
            _DDPSDK_OCXEvents_OnPlaybackCompleteByWndNoEvent e = new _DDPSDK_OCXEvents_OnPlaybackCompleteByWndNoEvent(nWndId, nWndNo);
            parent.RaiseOnOnPlaybackCompleteByWndNo(parent, e);
        }
        
        /// <summary>
        /// The virtual methods let a subclass replace a callback's packing or forwarding; an
        /// override that skips the RaiseOnOn call stops that callback from reaching parent.
        /// </summary>
        public virtual void OnPlaybackCompleteByHWND(int hWnd) {
            _DDPSDK_OCXEvents_OnPlaybackCompleteByHWNDEvent e = new _DDPSDK_OCXEvents_OnPlaybackCompleteByHWNDEvent(hWnd);
            parent.RaiseOnOnPlaybackCompleteByHWND(parent, e);
        }
        
        public virtual void OnDownloadRecordComplete(string szFileName) {
            _DDPSDK_OCXEvents_OnDownloadRecordCompleteEvent e = new _DDPSDK_OCXEvents_OnDownloadRecordCompleteEvent(szFileName);
            parent.RaiseOnOnDownloadRecordComplete(parent, e);
        }
        
        /// <summary>
        /// Progress updates are forwarded one per callback, with no throttling or merging here.
        /// </summary>
        public virtual void OnDownloadRecordProgress(string szFileName, float fProgress) {
            _DDPSDK_OCXEvents_OnDownloadRecordProgressEvent e = new _DDPSDK_OCXEvents_OnDownloadRecordProgressEvent(szFileName, fProgress);
            parent.RaiseOnOnDownloadRecordProgress(parent, e);
        }
        
        /// <summary>
        /// The eight arguments go to the constructor by position. Four are strings and three are
        /// ints, so swapping two of the same type still compiles and quietly puts values in the
        /// wrong fields.
        /// </summary>
        public virtual void OnAlarmEvent(string szAlarmId, string szCameraId, string szDeviceName, string szChannelName, int nAlarmType, int nEventType, int nLevel, ulong nTime) {
            _DDPSDK_OCXEvents_OnAlarmEventEvent e = new _DDPSDK_OCXEvents_OnAlarmEventEvent(szAlarmId, szCameraId, szDeviceName, szChannelName, nAlarmType, nEventType, nLevel, nTime);
            parent.RaiseOnOnAlarmEvent(parent, e);
        }
        
        public virtual void OnDevStatusEvent(string szDevId, int nStatus) {
            _DDPSDK_OCXEvents_OnDevStatusEventEvent e = new _DDPSDK_OCXEvents_OnDevStatusEventEvent(szDevId, nStatus);
            parent.RaiseOnOnDevStatusEvent(parent, e);
        }
        
        /// <summary>
        /// nRet and nGroupLen are forwarded together in one object whatever their values, with no
        /// filtering on failure codes.
        /// </summary>
        public virtual void OnAsyncLoadDGroupInfoComplete(int nRet, int nGroupLen) {
            _DDPSDK_OCXEvents_OnAsyncLoadDGroupInfoCompleteEvent e = new _DDPSDK_OCXEvents_OnAsyncLoadDGroupInfoCompleteEvent(nRet, nGroupLen);
            parent.RaiseOnOnAsyncLoadDGroupInfoComplete(parent, e);
        }
        
        public virtual void OnNvrChannelStatusEvent(string szCameraId, int nStatus) {
            _DDPSDK_OCXEvents_OnNvrChannelStatusEventEvent e = new _DDPSDK_OCXEvents_OnNvrChannelStatusEventEvent(szCameraId, nStatus);
            parent.RaiseOnOnNvrChannelStatusEvent(parent, e);
        }
        
        public virtual void OnPtzControlEvent(int nPtzEventId, bool bStop) {
            _DDPSDK_OCXEvents_OnPtzControlEventEvent e = new _DDPSDK_OCXEvents_OnPtzControlEventEvent(nPtzEventId, bStop);
            parent.RaiseOnOnPtzControlEvent(parent, e);
        }
        
        /// <summary>
        /// The two flow counts are passed on in the order used, then all; the constructor relies on
        /// that same order.
        /// </summary>
        public virtual void OnDev3GFlowInfoEvent(string szDevId, int nUsedFlow, int nAllFlow) {
            _DDPSDK_OCXEvents_OnDev3GFlowInfoEventEvent e = new _DDPSDK_OCXEvents_OnDev3GFlowInfoEventEvent(szDevId, nUsedFlow, nAllFlow);
            parent.RaiseOnOnDev3GFlowInfoEvent(parent, e);
        }
        
        public virtual void OnWndLBtnClick(uint nWndId, uint nWndNo, int xPos, int yPos) {
            _DDPSDK_OCXEvents_OnWndLBtnClickEvent e = new _DDPSDK_OCXEvents_OnWndLBtnClickEvent(nWndId, nWndNo, xPos, yPos);
            parent.RaiseOnOnWndLBtnClick(parent, e);
        }
        
        /// <summary>
        /// Mirrors OnWndLBtnClick but builds the right-click argument type and calls the
        /// right-click RaiseOnOn method, keeping the two click streams apart.
        /// </summary>
        public virtual void OnWndRBtnClick(uint nWndId, uint nWndNo, int xPos, int yPos) {
            _DDPSDK_OCXEvents_OnWndRBtnClickEvent e = new _DDPSDK_OCXEvents_OnWndRBtnClickEvent(nWndId, nWndNo, xPos, yPos);
            parent.RaiseOnOnWndRBtnClick(parent, e);
        }
    }
    
    /// <summary>
    /// Each delegate pairs an object sender with exactly one argument class. When the call comes
    /// through the multicaster, the sender is always the parent control.
    /// </summary>
    public delegate void _DDPSDK_OCXEvents_OnAlarmEventEventHandler(object sender, _DDPSDK_OCXEvents_OnAlarmEventEvent e);
    
    public delegate void _DDPSDK_OCXEvents_OnAsyncLoadDGroupInfoCompleteEventHandler(object sender, _DDPSDK_OCXEvents_OnAsyncLoadDGroupInfoCompleteEvent e);
    
    public delegate void _DDPSDK_OCXEvents_OnDev3GFlowInfoEventEventHandler(object sender, _DDPSDK_OCXEvents_OnDev3GFlowInfoEventEvent e);
    
    public delegate void _DDPSDK_OCXEvents_OnDevStatusEventEventHandler(object sender, _DDPSDK_OCXEvents_OnDevStatusEventEvent e);
    
    public delegate void _DDPSDK_OCXEvents_OnDownloadRecordCompleteEventHandler(object sender, _DDPSDK_OCXEvents_OnDownloadRecordCompleteEvent e);
    
    public delegate void _DDPSDK_OCXEvents_OnDownloadRecordProgressEventHandler(object sender, _DDPSDK_OCXEvents_OnDownloadRecordProgressEvent e);
    
    public delegate void _DDPSDK_OCXEvents_OnNvrChannelStatusEventEventHandler(object sender, _DDPSDK_OCXEvents_OnNvrChannelStatusEventEvent e);
    
    public delegate void _DDPSDK_OCXEvents_OnPlaybackCompleteByHWNDEventHandler(object sender, _DDPSDK_OCXEvents_OnPlaybackCompleteByHWNDEvent e);
    
    public delegate void _DDPSDK_OCXEvents_OnPlaybackCompleteByWndNoEventHandler(object sender, _DDPSDK_OCXEvents_OnPlaybackCompleteByWndNoEvent e);
    
    public delegate void _DDPSDK_OCXEvents_OnPtzControlEventEventHandler(object sender, _DDPSDK_OCXEvents_OnPtzControlEventEvent e);
    
    public delegate void _DDPSDK_OCXEvents_OnWndLBtnClickEventHandler(object sender, _DDPSDK_OCXEvents_OnWndLBtnClickEvent e);
    
    /// <summary>
    /// Handlers written against this signature get the right-click argument object built in
    /// OnWndRBtnClick, with its four fields already filled.
    /// </summary>
    public delegate void _DDPSDK_OCXEvents_OnWndRBtnClickEventHandler(object sender, _DDPSDK_OCXEvents_OnWndRBtnClickEvent e);
}
