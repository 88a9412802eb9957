/*
 * Turns callbacks that arrive through the CMSV6OCXLib._DCMSV6OCXEvents interface into calls on an
 * AxCMSV6OCX instance. AxCMSV6OCXEventMulticaster implements that interface, and each of its ten
 * methods packs its parameters, in the same order, into a matching argument class. It then hands
 * that object to a RaiseOn method on the parent it was built with. The argument classes only hold
 * public fields set by their constructors, and the delegates at the end pair an object sender with
 * one of those classes. Data therefore flows from callback parameters to a new argument object to
 * the parent's raise method.
 */
namespace AxCMSV6OCXLib {
    
    
    /// <summary>
    ///_DCMSV6OCXEvents_ClickViewWndEvent
    ///</summary>
    public class _DCMSV6OCXEvents_ClickViewWndEvent {
        /// <summary>
        /// Index of the view window the click was reported for, stored exactly as passed; nothing
        /// here checks its range, so a handler must not assume it is a valid window.
        /// </summary>
        public int nWindow;
        public string strTitle;
        /// <summary>
        /// Stores both values unchanged; strTitle is kept as null if the callback passed null,
        /// since nothing here checks or replaces it.
        /// </summary>
        public _DCMSV6OCXEvents_ClickViewWndEvent(int nWindow, string strTitle) {
            this.nWindow = nWindow;
            this.strTitle = strTitle;
        }
    }
    
    /// <summary>
    ///_DCMSV6OCXEvents_DBClickViewWndEvent
    ///</summary>
    public class _DCMSV6OCXEvents_DBClickViewWndEvent {
        public int nWindow;
        public string strTitle;
        /// <summary>
        /// Same shape as the single-click class but a distinct type, so a handler written for one
        /// click kind cannot be attached to another; keep the two in step if fields are added.
        /// </summary>
        public _DCMSV6OCXEvents_DBClickViewWndEvent(int nWindow, string strTitle) {
            this.nWindow = nWindow;
            this.strTitle = strTitle;
        }
    }
    
    /// <summary>
    ///_DCMSV6OCXEvents_RClickViewWndEvent
    ///</summary>
    public class _DCMSV6OCXEvents_RClickViewWndEvent {
        public int nWindow;
        public string strTitle;
        /// <summary>
        /// Filled by RClickViewWnd in the multicaster, with its two parameters in the same order.
        /// </summary>
        public _DCMSV6OCXEvents_RClickViewWndEvent(int nWindow, string strTitle) {
            this.nWindow = nWindow;
            this.strTitle = strTitle;
        }
    }
    
    /// <summary>
    ///_DCMSV6OCXEvents_RecSearchEventEvent
    ///</summary>
    public class _DCMSV6OCXEvents_RecSearchEventEvent {
        /// <summary>
        /// One record-search result; every field is public and writable, so a handler can change
        /// what later readers of the same object see.
        /// </summary>
        public string strFile;
        public System.DateTime nStartTime;
        public System.DateTime nEndTime;
        public int nFileLen;
        public int nFileType;
        public int nSvrID;
        public int nLocation;
        public int nChannel;
        /// <summary>
        /// Parameter order must match the call in RecSearchEvent below. nFileLen, nFileType,
        /// nSvrID, nLocation and nChannel are all int, so swapping two of them would still compile
        /// but would store values under the wrong names.
        /// </summary>
        public _DCMSV6OCXEvents_RecSearchEventEvent(string strFile, System.DateTime nStartTime, System.DateTime nEndTime, int nFileLen, int nFileType, int nSvrID, int nLocation, int nChannel) {
            this.strFile = strFile;
            this.nStartTime = nStartTime;
            this.nEndTime = nEndTime;
            this.nFileLen = nFileLen;
            this.nFileType = nFileType;
            this.nSvrID = nSvrID;
            this.nLocation = nLocation;
            this.nChannel = nChannel;
        }
    }
    
    /// <summary>
    ///_DCMSV6OCXEvents_RecSearchMsgEventEvent
    ///</summary>
    public class _DCMSV6OCXEvents_RecSearchMsgEventEvent {
        public int nMsg;
        public int nParam;
        /// <summary>
        /// Both values are passed through without interpretation; which codes they carry is decided
        /// by whoever calls RecSearchMsgEvent.
        /// </summary>
        public _DCMSV6OCXEvents_RecSearchMsgEventEvent(int nMsg, int nParam) {
            this.nMsg = nMsg;
            this.nParam = nParam;
        }
    }
    
    /// <summary>
    ///_DCMSV6OCXEvents_DownFileEventEvent
    ///</summary>
    public class _DCMSV6OCXEvents_DownFileEventEvent {
        public int nMsg;
        public int nParam;
        /// <summary>
        /// Same layout as the record-search message class, kept as a separate type so this event
        /// gets its own delegate type.
        /// </summary>
        public _DCMSV6OCXEvents_DownFileEventEvent(int nMsg, int nParam) {
            this.nMsg = nMsg;
            this.nParam = nParam;
        }
    }
    
    /// <summary>
    ///_DCMSV6OCXEvents_GpsStateEventEvent
    ///</summary>
    public class _DCMSV6OCXEvents_GpsStateEventEvent {
        public string devIDNO;
        public System.DateTime gpsTime;
        public int speed;
        public int youLiang;
        public int huangXiang;
        public int status1;
        public int status2;
        public int status3;
        public int status4;
        public int jingDu;
        public int weiDu;
        public int parkTime;
        public string reserve;
        /// <summary>
        /// Stores thirteen values in declaration order. Nine of them are int, so the call in
        /// GpsStateEvent must list them in exactly this order or fields silently receive each
        /// other's values. No conversion or scaling is done.
        /// </summary>
        public _DCMSV6OCXEvents_GpsStateEventEvent(string devIDNO, System.DateTime gpsTime, int speed, int youLiang, int huangXiang, int status1, int status2, int status3, int status4, int jingDu, int weiDu, int parkTime, string reserve) {
            this.devIDNO = devIDNO;
            this.gpsTime = gpsTime;
            this.speed = speed;
            this.youLiang = youLiang;
            this.huangXiang = huangXiang;
            this.status1 = status1;
            this.status2 = status2;
            this.status3 = status3;
            this.status4 = status4;
            this.jingDu = jingDu;
            this.weiDu = weiDu;
            this.parkTime = parkTime;
            this.reserve = reserve;
        }
    }
    
    /// <summary>
    ///_DCMSV6OCXEvents_SnapshotDevEventEvent
    ///</summary>
    public class _DCMSV6OCXEvents_SnapshotDevEventEvent {
        public string strDevIDNO;
        public int nChannel;
        public string strFilePath;
        public int nError;
        /// <summary>
        /// nError is stored as received; this class does not decide whether strFilePath is
        /// meaningful when nError is non-zero.
        /// </summary>
        public _DCMSV6OCXEvents_SnapshotDevEventEvent(string strDevIDNO, int nChannel, string strFilePath, int nError) {
            this.strDevIDNO = strDevIDNO;
            this.nChannel = nChannel;
            this.strFilePath = strFilePath;
            this.nError = nError;
        }
    }
    
    /// <summary>
    ///_DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent
    ///</summary>
    public class _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent {
        public string szDevIDNO;
        public int nResult;
        public float fFlowUsedToday;
        public float fFlowUsedMonth;
        public int nStatisticsTime;
        public int nIsOpenFlowCount;
        public int nIsOpenDayFlowRemind;
        public int nIsOpenMonthFlwRemind;
        public float fDayLimit;
        public float fMonthLimit;
        public int nDayRemind;
        public int nMonthRemind;
        public int nMonthTotleDay;
        /// <summary>
        /// Takes thirteen values, four of them float, and relies purely on argument order. When
        /// adding or reordering a value, change the field list, this constructor and
        /// GetDevNetFlowStatistics together.
        /// </summary>
        public _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent(string szDevIDNO, int nResult, float fFlowUsedToday, float fFlowUsedMonth, int nStatisticsTime, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay) {
            this.szDevIDNO = szDevIDNO;
            this.nResult = nResult;
            this.fFlowUsedToday = fFlowUsedToday;
            this.fFlowUsedMonth = fFlowUsedMonth;
            this.nStatisticsTime = nStatisticsTime;
            this.nIsOpenFlowCount = nIsOpenFlowCount;
            this.nIsOpenDayFlowRemind = nIsOpenDayFlowRemind;
            this.nIsOpenMonthFlwRemind = nIsOpenMonthFlwRemind;
            this.fDayLimit = fDayLimit;
            this.fMonthLimit = fMonthLimit;
            this.nDayRemind = nDayRemind;
            this.nMonthRemind = nMonthRemind;
            this.nMonthTotleDay = nMonthTotleDay;
        }
    }
    
    /// <summary>
    ///_DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent
    ///</summary>
    public class _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent {
        public string szDevIDNO;
        public int nResult;
        /// <summary>
        /// Only the device id and the result code come back for the set operation, unlike the get
        /// event, which also carries the statistics.
        /// </summary>
        public _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent(string szDevIDNO, int nResult) {
            this.szDevIDNO = szDevIDNO;
            this.nResult = nResult;
        }
    }
    
    /// <summary>
    /// With ClassInterfaceType.None, COM reaches this class only through the interfaces it
    /// implements, here the event interface, rather than through a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCMSV6OCXEventMulticaster : CMSV6OCXLib._DCMSV6OCXEvents {
        
        /// <summary>
        /// Set once in the constructor and used by every callback as both the target and the
        /// sender. There is no null check, so a multicaster built with null throws
        /// NullReferenceException on its first callback.
        /// </summary>
        private AxCMSV6OCX parent;
        
        /// <summary>
        /// Each multicaster is tied to exactly one parent for its whole life.
        /// </summary>
        public AxCMSV6OCXEventMulticaster(AxCMSV6OCX parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Example: ClickViewWnd(3, "Cam 3") builds an event with nWindow 3 and strTitle "Cam 3"
        /// and passes it on; nothing is filtered or checked here.
        /// </summary>
        public virtual void ClickViewWnd(int nWindow, string strTitle) {
            _DCMSV6OCXEvents_ClickViewWndEvent e = 
                new _DCMSV6OCXEvents_ClickViewWndEvent(nWindow, strTitle);
            // The parent, not this multicaster, is passed as sender, so handlers see the control
            // object they subscribed on.
            parent.RaiseOnClickViewWnd(parent, e);
        }
        
        /// <summary>
        /// Differs from ClickViewWnd only in the argument type it builds and the parent method it
        /// calls.
        /// </summary>
        public virtual void DBClickViewWnd(int nWindow, string strTitle) {
            _DCMSV6OCXEvents_DBClickViewWndEvent e = 
                new _DCMSV6OCXEvents_DBClickViewWndEvent(nWindow, strTitle);
            parent.RaiseOnDBClickViewWnd(parent, e);
        }
        
        public virtual void RClickViewWnd(int nWindow, string strTitle) {
            _DCMSV6OCXEvents_RClickViewWndEvent e = 
                new _DCMSV6OCXEvents_RClickViewWndEvent(nWindow, strTitle);
            parent.RaiseOnRClickViewWnd(parent, e);
        }
        
        /// <summary>
        /// System.String here is the same type as string in the argument class, and the two
        /// DateTime values are forwarded without conversion.
        /// </summary>
        public virtual void RecSearchEvent(System.String strFile, System.DateTime nStartTime, System.DateTime nEndTime, int nFileLen, int nFileType, int nSvrID, int nLocation, int nChannel) {
            _DCMSV6OCXEvents_RecSearchEventEvent e = 
                new _DCMSV6OCXEvents_RecSearchEventEvent(strFile, nStartTime, nEndTime, nFileLen, nFileType, nSvrID, nLocation, nChannel);
            parent.RaiseOnRecSearchEvent(parent, e);
        }
        
        /// <summary>
        /// Every callback is virtual, so a subclass can override one to change or drop values
        /// before the parent is reached.
        /// </summary>
        public virtual void RecSearchMsgEvent(int nMsg, int nParam) {
            _DCMSV6OCXEvents_RecSearchMsgEventEvent e = 
                new _DCMSV6OCXEvents_RecSearchMsgEventEvent(nMsg, nParam);
            parent.RaiseOnRecSearchMsgEvent(parent, e);
        }
        
        /// <summary>
        /// A new argument object is created on each call, so two separate callbacks never share one
        /// object.
        /// </summary>
        public virtual void DownFileEvent(int nMsg, int nParam) {
            _DCMSV6OCXEvents_DownFileEventEvent e = 
                new _DCMSV6OCXEvents_DownFileEventEvent(nMsg, nParam);
            parent.RaiseOnDownFileEvent(parent, e);
        }
        
        /// <summary>
        /// Forwards all thirteen parameters positionally; the order here must match the argument
        /// class constructor exactly.
        /// </summary>
        public virtual void GpsStateEvent(System.String devIDNO, System.DateTime gpsTime, int speed, int youLiang, int huangXiang, int status1, int status2, int status3, int status4, int jingDu, int weiDu, int parkTime, System.String reserve) {
            _DCMSV6OCXEvents_GpsStateEventEvent e = 
                new _DCMSV6OCXEvents_GpsStateEventEvent(devIDNO, gpsTime, speed, youLiang, huangXiang, status1, status2, status3, status4, jingDu, weiDu, parkTime, reserve);
            parent.RaiseOnGpsStateEvent(parent, e);
        }
        
        /// <summary>
        /// An error report still reaches the parent: the event is raised whatever value nError has,
        /// because nothing here branches on it.
        /// </summary>
        public virtual void SnapshotDevEvent(System.String strDevIDNO, int nChannel, System.String strFilePath, int nError) {
            _DCMSV6OCXEvents_SnapshotDevEventEvent e = 
                new _DCMSV6OCXEvents_SnapshotDevEventEvent(strDevIDNO, nChannel, strFilePath, nError);
            parent.RaiseOnSnapshotDevEvent(parent, e);
        }
        
        /// <summary>
        /// The parameter list mirrors the argument class one to one, so a change to one needs the
        /// same change to the other.
        /// </summary>
        public virtual void GetDevNetFlowStatistics(System.String szDevIDNO, int nResult, float fFlowUsedToday, float fFlowUsedMonth, int nStatisticsTime, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay) {
            _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent e = 
                new _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent(szDevIDNO, nResult, fFlowUsedToday, fFlowUsedMonth, nStatisticsTime, nIsOpenFlowCount, nIsOpenDayFlowRemind, nIsOpenMonthFlwRemind, fDayLimit, fMonthLimit, nDayRemind, nMonthRemind, nMonthTotleDay);
            // The parent method called here adds an Event suffix to the callback's name, unlike
            // ClickViewWnd, whose names match; keep this in mind when searching or renaming.
            parent.RaiseOnGetDevNetFlowStatisticsEvent(parent, e);
        }
        
        /// <summary>
        /// Last callback of the interface; like the others, it returns nothing to the COM caller,
        /// and any exception thrown by the parent's raise method propagates out of this method.
        /// </summary>
        public virtual void SetDevNetFlowStatistics(System.String szDevIDNO, int nResult) {
            _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent e = 
                new _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent(szDevIDNO, nResult);
            // Sender and argument follow the same pattern as every other callback, so handlers for
            // set and get results can share sender handling.
            parent.RaiseOnSetDevNetFlowStatisticsEvent(parent, e);
        }
    }
    
    /// <summary>
    ///_DCMSV6OCXEvents_ClickViewWndEventHandler
    ///</summary>
    public delegate void _DCMSV6OCXEvents_ClickViewWndEventHandler(object sender, _DCMSV6OCXEvents_ClickViewWndEvent e);
    
    /// <summary>
    ///_DCMSV6OCXEvents_DBClickViewWndEventHandler
    ///</summary>
    public delegate void _DCMSV6OCXEvents_DBClickViewWndEventHandler(object sender, _DCMSV6OCXEvents_DBClickViewWndEvent e);
    
    /// <summary>
    ///_DCMSV6OCXEvents_RClickViewWndEventHandler
    ///</summary>
    public delegate void _DCMSV6OCXEvents_RClickViewWndEventHandler(object sender, _DCMSV6OCXEvents_RClickViewWndEvent e);
    
    /// <summary>
    ///_DCMSV6OCXEvents_RecSearchEventEventHandler
    ///</summary>
    public delegate void _DCMSV6OCXEvents_RecSearchEventEventHandler(object sender, _DCMSV6OCXEvents_RecSearchEventEvent e);
    
    /// <summary>
    ///_DCMSV6OCXEvents_RecSearchMsgEventEventHandler
    ///</summary>
    public delegate void _DCMSV6OCXEvents_RecSearchMsgEventEventHandler(object sender, _DCMSV6OCXEvents_RecSearchMsgEventEvent e);
    
    /// <summary>
    ///_DCMSV6OCXEvents_DownFileEventEventHandler
    ///</summary>
    public delegate void _DCMSV6OCXEvents_DownFileEventEventHandler(object sender, _DCMSV6OCXEvents_DownFileEventEvent e);
    
    /// <summary>
    ///_DCMSV6OCXEvents_GpsStateEventEventHandler
    ///</summary>
    public delegate void _DCMSV6OCXEvents_GpsStateEventEventHandler(object sender, _DCMSV6OCXEvents_GpsStateEventEvent e);
    
    /// <summary>
    ///_DCMSV6OCXEvents_SnapshotDevEventEventHandler
    ///</summary>
    public delegate void _DCMSV6OCXEvents_SnapshotDevEventEventHandler(object sender, _DCMSV6OCXEvents_SnapshotDevEventEvent e);
    
    /// <summary>
    ///_DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler
    ///</summary>
    public delegate void _DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler(object sender, _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent e);
    
    /// <summary>
    ///_DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler
    ///</summary>
    public delegate void _DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler(object sender, _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent e);
}
