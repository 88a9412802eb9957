/*
 * Turns each callback from the video control into a .NET event. Each event has one plain data
 * class that holds the callback's arguments, and there is a delegate type for each of those
 * classes. AxNetVideoEventMulticaster implements NetVideoLib._DNetVideoEvents, so the control
 * calls it directly. For each call it copies the arguments into a new data object and passes that
 * object to a matching RaiseOn... method on the AxNetVideo it was built with, giving that
 * AxNetVideo as the sender. The sink's only state is that parent reference. Data flows back to the
 * control only through the video-frame callback, whose byte argument is copied back after the
 * handlers return.
 */
namespace AxNetVideoLib
{


    /// <summary>
    /// Holds the four values of one device callback. The fields are public and writable, but the
    /// sink never reads them after raising the event, so changes made by handlers never reach the
    /// control.
    /// </summary>
    public class _DNetVideoEvents_OnDeviceEventEvent
    {
        
        public int nType;
        
        public string szIP;
        
        public string szTip;
        
        public int nChannel;


        /// <summary>
        /// Copies the arguments unchanged with no checks, so szIP or szTip is null here whenever
        /// the control passes null.
        /// </summary>
        public _DNetVideoEvents_OnDeviceEventEvent(int nType, string szIP, string szTip, int nChannel)
        {
            this.nType = nType;
            this.szIP = szIP;
            this.szTip = szTip;
            this.nChannel = nChannel;
        }
    }


    /// <summary>
    /// Holds the eleven values of one position callback, in the order the control passes them.
    /// </summary>
    public class _DNetVideoEvents_OnGPSDataEvent
    {
        
        public string strDeviceID;
        
        public double dbLongitude;
        
        public double dbLatitude;
        
        public int ulAngle;
        
        public double flSpeed;
        
        public int ulAlarmType;
        
        public int ulAlarmRemove;
        
        public double flTempDevice;
        
        public double flTempCarriage;
        
        public string cStatue;
        
        /// <summary>
        /// Kept as the raw string from the control. Nothing here parses or checks it, so any
        /// conversion to a date is left to handlers.
        /// </summary>
        public string strGpsTime;


        /// <summary>
        /// Several neighbouring parameters share a type: two doubles for the coordinates, two ints
        /// for the alarm values, two doubles for the temperatures. If the sink's call and this
        /// parameter list fell out of order, the code would still compile but the values would land
        /// in the wrong fields.
        /// </summary>
        public _DNetVideoEvents_OnGPSDataEvent(string strDeviceID, double dbLongitude, double dbLatitude, int ulAngle, double flSpeed, int ulAlarmType, int ulAlarmRemove, double flTempDevice, double flTempCarriage, string cStatue, string strGpsTime)
        {
            this.strDeviceID = strDeviceID;
            this.dbLongitude = dbLongitude;
            this.dbLatitude = dbLatitude;
            this.ulAngle = ulAngle;
            this.flSpeed = flSpeed;
            this.ulAlarmType = ulAlarmType;
            this.ulAlarmRemove = ulAlarmRemove;
            this.flTempDevice = flTempDevice;
            this.flTempCarriage = flTempCarriage;
            this.cStatue = cStatue;
            this.strGpsTime = strGpsTime;
        }
    }


    /// <summary>
    /// Carries only the numeric ID the control reports for a menu selection. No mapping of IDs to
    /// meanings is done here.
    /// </summary>
    public class _DNetVideoEvents_OnMenuEventEvent
    {
        
        public int nID;


        public _DNetVideoEvents_OnMenuEventEvent(int nID)
        {
            this.nID = nID;
        }
    }


    /// <summary>
    /// Carries just the x and y of a double-click. Unlike the mouse-down and mouse-up data, it
    /// holds no button or shift state.
    /// </summary>
    public class _DNetVideoEvents_OnDoubleClickEvent
    {
        
        public int x;
        
        public int y;


        public _DNetVideoEvents_OnDoubleClickEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// Same shape as the double-click data: only the x and y the control reports for a right-click.
    /// </summary>
    public class _DNetVideoEvents_OnRClickEvent
    {
        
        public int x;
        
        public int y;


        public _DNetVideoEvents_OnRClickEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// Holds five integers exactly as reported. No scaling or unit conversion is applied, so
    /// handlers see the control's raw values.
    /// </summary>
    public class _DNetVideoEvents_OnNetVideoInfoEvent
    {
        
        public int lIgniton;
        
        public int lVolt;
        
        public int lTemperature;
        
        public int lFrame;
        
        public int lSize;


        public _DNetVideoEvents_OnNetVideoInfoEvent(int lIgniton, int lVolt, int lTemperature, int lFrame, int lSize)
        {
            this.lIgniton = lIgniton;
            this.lVolt = lVolt;
            this.lTemperature = lTemperature;
            this.lFrame = lFrame;
            this.lSize = lSize;
        }
    }


    /// <summary>
    /// Carries the device ID, channel and numeric message code the control reports when video is
    /// opened. The codes are passed through without translation.
    /// </summary>
    public class _DNetVideoEvents_OnGetOpenVideoMessageEvent
    {
        
        public string szDevID;
        
        public int nChannel;
        
        public int nMessage;


        public _DNetVideoEvents_OnGetOpenVideoMessageEvent(string szDevID, int nChannel, int nMessage)
        {
            this.szDevID = szDevID;
            this.nChannel = nChannel;
            this.nMessage = nMessage;
        }
    }


    /// <summary>
    /// Pairs a numeric message ID with its text. The two values are not checked against each other.
    /// </summary>
    public class _DNetVideoEvents_OnReceiveMessageInfoEvent
    {
        
        public int nMessageID;
        
        public string szMessageInfo;


        public _DNetVideoEvents_OnReceiveMessageInfoEvent(int nMessageID, string szMessageInfo)
        {
            this.nMessageID = nMessageID;
            this.szMessageInfo = szMessageInfo;
        }
    }


    /// <summary>
    /// Holds the details of one download report. nPercent is passed through without clamping, so a
    /// value outside 0 to 100 would reach handlers unchanged.
    /// </summary>
    public class _DNetVideoEvents_OnDownloadInfoEvent
    {
        
        public int nMsgID;
        
        public string szDeviceID;
        
        public string szSourceFile;
        
        public string szSaveFile;
        
        public int nPercent;


        public _DNetVideoEvents_OnDownloadInfoEvent(int nMsgID, string szDeviceID, string szSourceFile, string szSaveFile, int nPercent)
        {
            this.nMsgID = nMsgID;
            this.szDeviceID = szDeviceID;
            this.szSourceFile = szSourceFile;
            this.szSaveFile = szSaveFile;
            this.nPercent = nPercent;
        }
    }


    /// <summary>
    /// Holds the six values of one result report. The three trailing ints are all of the same type,
    /// so their order must match the sink's call.
    /// </summary>
    public class _DNetVideoEvents_OnReceiveResultEvent
    {
        
        public int nMsgID;
        
        public string szDeviceID;
        
        public string szInfo;
        
        public int nChannel;
        
        public int nParam;
        
        public int nResult;


        public _DNetVideoEvents_OnReceiveResultEvent(int nMsgID, string szDeviceID, string szInfo, int nChannel, int nParam, int nResult)
        {
            this.nMsgID = nMsgID;
            this.szDeviceID = szDeviceID;
            this.szInfo = szInfo;
            this.nChannel = nChannel;
            this.nParam = nParam;
            this.nResult = nResult;
        }
    }


    /// <summary>
    /// Holds the values of one video-frame callback. This is the only data class the sink reads
    /// back after raising its event.
    /// </summary>
    public class _DNetVideoEvents_OnVideoDataMessageEvent
    {
        
        public int lFrameType;
        
        public int lStreamType;
        
        public int lFrameLen;
        
        public long ullPts;
        
        /// <summary>
        /// A single byte, copied in from the control's ref argument. Whatever value it holds when
        /// the handlers finish is written back to the control.
        /// </summary>
        public byte byteVideoData;
        
        /// <summary>
        /// Passed through as an object reference. The sink neither inspects nor replaces it.
        /// </summary>
        public object pUser;


        public _DNetVideoEvents_OnVideoDataMessageEvent(int lFrameType, int lStreamType, int lFrameLen, long ullPts, byte byteVideoData, object pUser)
        {
            this.lFrameType = lFrameType;
            this.lStreamType = lStreamType;
            this.lFrameLen = lFrameLen;
            this.ullPts = ullPts;
            this.byteVideoData = byteVideoData;
            this.pUser = pUser;
        }
    }


    /// <summary>
    /// Holds button and shift as the 16-bit values the control sends, plus the pointer position.
    /// </summary>
    public class _DNetVideoEvents_MouseDownEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;


        public _DNetVideoEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// Same layout as the mouse-down data, filled from the mouse-up callback.
    /// </summary>
    public class _DNetVideoEvents_MouseUpEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;


        public _DNetVideoEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// The data argument arrives as one uint value, not a buffer, and len is carried beside it
    /// without being checked against it.
    /// </summary>
    public class _DNetVideoEvents_OnTransparentTransmissionEvent
    {
        
        public int len;
        
        public uint touChuanData;
        
        public int main_type;
        
        public int sub_type;
        
        public int msg_id;
        
        public int need_answer;


        public _DNetVideoEvents_OnTransparentTransmissionEvent(int len, uint touChuanData, int main_type, int sub_type, int msg_id, int need_answer)
        {
            this.len = len;
            this.touChuanData = touChuanData;
            this.main_type = main_type;
            this.sub_type = sub_type;
            this.msg_id = msg_id;
            this.need_answer = need_answer;
        }
    }


    /// <summary>
    /// Pairs a device ID with an integer state for one download report. The state values are not
    /// interpreted here.
    /// </summary>
    public class _DNetVideoEvents_OnDownloadInfoBBEvent
    {
        
        public string szDeviceID;
        
        public int lState;


        public _DNetVideoEvents_OnDownloadInfoBBEvent(string szDeviceID, int lState)
        {
            this.szDeviceID = szDeviceID;
            this.lState = lState;
        }
    }


    /// <summary>
    /// Carries one string for all devices together. Nothing here splits or parses it into
    /// per-device records.
    /// </summary>
    public class _DNetVideoEvents_OnAllDevGPSAndAlarmEvent
    {
        
        public string strGPS;


        public _DNetVideoEvents_OnAllDevGPSAndAlarmEvent(string strGPS)
        {
            this.strGPS = strGPS;
        }
    }


    /// <summary>
    /// Holds the playback time string exactly as the control sends it.
    /// </summary>
    public class _DNetVideoEvents_OnPlayTimeEvent
    {
        
        public string strTime;


        public _DNetVideoEvents_OnPlayTimeEvent(string strTime)
        {
            this.strTime = strTime;
        }
    }


    /// <summary>
    /// Pairs an integer type with a text message for playback reports. The type is not validated.
    /// </summary>
    public class _DNetVideoEvents_OnPlayInformationEvent
    {
        
        public int lType;
        
        public string strInfo;


        public _DNetVideoEvents_OnPlayInformationEvent(int lType, string strInfo)
        {
            this.lType = lType;
            this.strInfo = strInfo;
        }
    }


    /// <summary>
    /// Carries only the integer recording state the control reports.
    /// </summary>
    public class _DNetVideoEvents_OnRecordStateEvent
    {
        
        public int state;


        public _DNetVideoEvents_OnRecordStateEvent(int state)
        {
            this.state = state;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM gets no class interface generated for this type. The
    /// control reaches it only through the _DNetVideoEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxNetVideoEventMulticaster : NetVideoLib._DNetVideoEvents
    {
        
        /// <summary>
        /// The only state the sink keeps. Every callback dereferences it, so building the sink with
        /// null makes the first callback throw a NullReferenceException.
        /// </summary>
        private AxNetVideo parent;

        public AxNetVideoEventMulticaster(AxNetVideo parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// All the callbacks follow the same pattern: build the data object, then call the parent's
        /// raise method with the parent as sender. Handlers therefore see the control, not this
        /// sink, as the sender. The methods are virtual, so a subclass can change how a callback is
        /// forwarded.
        /// </summary>
        public virtual void OnDeviceEvent(int nType, string szIP, string szTip, int nChannel)
        {
            _DNetVideoEvents_OnDeviceEventEvent e = new _DNetVideoEvents_OnDeviceEventEvent(nType, szIP, szTip, nChannel);
            parent.RaiseOnOnDeviceEvent(parent, e);
        }
        
        public virtual void OnGPSData(string strDeviceID, double dbLongitude, double dbLatitude, int ulAngle, double flSpeed, int ulAlarmType, int ulAlarmRemove, double flTempDevice, double flTempCarriage, string cStatue, string strGpsTime)
        {
            _DNetVideoEvents_OnGPSDataEvent e = new _DNetVideoEvents_OnGPSDataEvent(strDeviceID, dbLongitude, dbLatitude, ulAngle, flSpeed, ulAlarmType, ulAlarmRemove, flTempDevice, flTempCarriage, cStatue, strGpsTime);
            parent.RaiseOnOnGPSData(parent, e);
        }
        
        public virtual void OnMenuEvent(int nID)
        {
            _DNetVideoEvents_OnMenuEventEvent e = new _DNetVideoEvents_OnMenuEventEvent(nID);
            parent.RaiseOnOnMenuEvent(parent, e);
        }
        
        public virtual void OnDoubleClick(int x, int y)
        {
            _DNetVideoEvents_OnDoubleClickEvent e = new _DNetVideoEvents_OnDoubleClickEvent(x, y);
            parent.RaiseOnOnDoubleClick(parent, e);
        }
        
        /// <summary>
        /// The click callback carries no values, so a plain EventArgs is created instead of a
        /// custom data class.
        /// </summary>
        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClick(parent, e);
        }
        
        public virtual void OnRClick(int x, int y)
        {
            _DNetVideoEvents_OnRClickEvent e = new _DNetVideoEvents_OnRClickEvent(x, y);
            parent.RaiseOnOnRClick(parent, e);
        }
        
        public virtual void OnNetVideoInfo(int lIgniton, int lVolt, int lTemperature, int lFrame, int lSize)
        {
            _DNetVideoEvents_OnNetVideoInfoEvent e = new _DNetVideoEvents_OnNetVideoInfoEvent(lIgniton, lVolt, lTemperature, lFrame, lSize);
            parent.RaiseOnOnNetVideoInfo(parent, e);
        }
        
        public virtual void OnGetOpenVideoMessage(string szDevID, int nChannel, int nMessage)
        {
            _DNetVideoEvents_OnGetOpenVideoMessageEvent e = new _DNetVideoEvents_OnGetOpenVideoMessageEvent(szDevID, nChannel, nMessage);
            parent.RaiseOnOnGetOpenVideoMessage(parent, e);
        }
        
        public virtual void OnReceiveMessageInfo(int nMessageID, string szMessageInfo)
        {
            _DNetVideoEvents_OnReceiveMessageInfoEvent e = new _DNetVideoEvents_OnReceiveMessageInfoEvent(nMessageID, szMessageInfo);
            parent.RaiseOnOnReceiveMessageInfo(parent, e);
        }
        
        public virtual void OnDownloadInfo(int nMsgID, string szDeviceID, string szSourceFile, string szSaveFile, int nPercent)
        {
            _DNetVideoEvents_OnDownloadInfoEvent e = new _DNetVideoEvents_OnDownloadInfoEvent(nMsgID, szDeviceID, szSourceFile, szSaveFile, nPercent);
            parent.RaiseOnOnDownloadInfo(parent, e);
        }
        
        public virtual void OnReceiveResult(int nMsgID, string szDeviceID, string szInfo, int nChannel, int nParam, int nResult)
        {
            _DNetVideoEvents_OnReceiveResultEvent e = new _DNetVideoEvents_OnReceiveResultEvent(nMsgID, szDeviceID, szInfo, nChannel, nParam, nResult);
            parent.RaiseOnOnReceiveResult(parent, e);
        }
        
        /// <summary>
        /// The only callback that returns data: it copies the ref byte into the data object, raises
        /// the event, then copies the byte back. For example, if the control passes 16 and a
        /// handler sets e.byteVideoData to 0, the control sees 0 on return. If no handler changes
        /// it, the same 16 goes back.
        /// </summary>
        public virtual void OnVideoDataMessage(int lFrameType, int lStreamType, int lFrameLen, long ullPts, ref byte byteVideoData, object pUser)
        {
            _DNetVideoEvents_OnVideoDataMessageEvent e = new _DNetVideoEvents_OnVideoDataMessageEvent(lFrameType, lStreamType, lFrameLen, ullPts, byteVideoData, pUser);
            parent.RaiseOnOnVideoDataMessage(parent, e);
            // Needed because the data object holds a copy, not a reference to the control's
            // variable. Without this line, a value assigned by a handler would be lost.
            byteVideoData = e.byteVideoData;
        }
        
        /// <summary>
        /// Forwards through RaiseOnMouseDownEvent, whose name does not use the RaiseOnOn pattern of
        /// most other callbacks.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DNetVideoEvents_MouseDownEvent e = new _DNetVideoEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DNetVideoEvents_MouseUpEvent e = new _DNetVideoEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        /// <summary>
        /// Forwards the six values unchanged. The sink does not act on need_answer; any answer is
        /// up to the handlers.
        /// </summary>
        public virtual void OnTransparentTransmission(int len, uint touChuanData, int main_type, int sub_type, int msg_id, int need_answer)
        {
            _DNetVideoEvents_OnTransparentTransmissionEvent e = new _DNetVideoEvents_OnTransparentTransmissionEvent(len, touChuanData, main_type, sub_type, msg_id, need_answer);
            parent.RaiseOnOnTransparentTransmission(parent, e);
        }
        
        public virtual void OnDownloadInfoBB(string szDeviceID, int lState)
        {
            _DNetVideoEvents_OnDownloadInfoBBEvent e = new _DNetVideoEvents_OnDownloadInfoBBEvent(szDeviceID, lState);
            parent.RaiseOnOnDownloadInfoBB(parent, e);
        }
        
        /// <summary>
        /// Passes the combined string along in one event, so a single callback gives handlers every
        /// device's data at once.
        /// </summary>
        public virtual void OnAllDevGPSAndAlarm(string strGPS)
        {
            _DNetVideoEvents_OnAllDevGPSAndAlarmEvent e = new _DNetVideoEvents_OnAllDevGPSAndAlarmEvent(strGPS);
            parent.RaiseOnOnAllDevGPSAndAlarm(parent, e);
        }
        
        public virtual void OnPlayTime(string strTime)
        {
            _DNetVideoEvents_OnPlayTimeEvent e = new _DNetVideoEvents_OnPlayTimeEvent(strTime);
            parent.RaiseOnOnPlayTime(parent, e);
        }
        
        /// <summary>
        /// Like the other callbacks, it returns nothing to the control. Any changes handlers make
        /// to the data object are dropped.
        /// </summary>
        public virtual void OnPlayInformation(int lType, string strInfo)
        {
            _DNetVideoEvents_OnPlayInformationEvent e = new _DNetVideoEvents_OnPlayInformationEvent(lType, strInfo);
            parent.RaiseOnOnPlayInformation(parent, e);
        }
        
        /// <summary>
        /// Last callback of the sink. It follows the same pattern of building the data object and
        /// forwarding it to the parent.
        /// </summary>
        public virtual void OnRecordState(int state)
        {
            _DNetVideoEvents_OnRecordStateEvent e = new _DNetVideoEvents_OnRecordStateEvent(state);
            parent.RaiseOnOnRecordState(parent, e);
        }
    }

    /// <summary>
    /// Each delegate pairs a sender with one data class. At run time the sender is the AxNetVideo
    /// that the sink forwards to.
    /// </summary>
    public delegate void _DNetVideoEvents_MouseDownEventHandler(object sender, _DNetVideoEvents_MouseDownEvent e);
    
    public delegate void _DNetVideoEvents_MouseUpEventHandler(object sender, _DNetVideoEvents_MouseUpEvent e);
    
    public delegate void _DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler(object sender, _DNetVideoEvents_OnAllDevGPSAndAlarmEvent e);
    
    public delegate void _DNetVideoEvents_OnDeviceEventEventHandler(object sender, _DNetVideoEvents_OnDeviceEventEvent e);
    
    public delegate void _DNetVideoEvents_OnDoubleClickEventHandler(object sender, _DNetVideoEvents_OnDoubleClickEvent e);

    public delegate void _DNetVideoEvents_OnDownloadInfoBBEventHandler(object sender, _DNetVideoEvents_OnDownloadInfoBBEvent e);
    
    public delegate void _DNetVideoEvents_OnDownloadInfoEventHandler(object sender, _DNetVideoEvents_OnDownloadInfoEvent e);
    
    public delegate void _DNetVideoEvents_OnGPSDataEventHandler(object sender, _DNetVideoEvents_OnGPSDataEvent e);
    
    public delegate void _DNetVideoEvents_OnGetOpenVideoMessageEventHandler(object sender, _DNetVideoEvents_OnGetOpenVideoMessageEvent e);
    
    public delegate void _DNetVideoEvents_OnMenuEventEventHandler(object sender, _DNetVideoEvents_OnMenuEventEvent e);
    
    public delegate void _DNetVideoEvents_OnNetVideoInfoEventHandler(object sender, _DNetVideoEvents_OnNetVideoInfoEvent e);
    
    public delegate void _DNetVideoEvents_OnPlayInformationEventHandler(object sender, _DNetVideoEvents_OnPlayInformationEvent e);
    
    public delegate void _DNetVideoEvents_OnPlayTimeEventHandler(object sender, _DNetVideoEvents_OnPlayTimeEvent e);
    
    public delegate void _DNetVideoEvents_OnRClickEventHandler(object sender, _DNetVideoEvents_OnRClickEvent e);

    public delegate void _DNetVideoEvents_OnReceiveMessageInfoEventHandler(object sender, _DNetVideoEvents_OnReceiveMessageInfoEvent e);

    public delegate void _DNetVideoEvents_OnReceiveResultEventHandler(object sender, _DNetVideoEvents_OnReceiveResultEvent e);
    
    public delegate void _DNetVideoEvents_OnRecordStateEventHandler(object sender, _DNetVideoEvents_OnRecordStateEvent e);
    
    public delegate void _DNetVideoEvents_OnTransparentTransmissionEventHandler(object sender, _DNetVideoEvents_OnTransparentTransmissionEvent e);
    
    /// <summary>
    /// Handlers of this type can assign e.byteVideoData to change the byte that is returned to the
    /// control.
    /// </summary>
    public delegate void _DNetVideoEvents_OnVideoDataMessageEventHandler(object sender, _DNetVideoEvents_OnVideoDataMessageEvent e);
}
