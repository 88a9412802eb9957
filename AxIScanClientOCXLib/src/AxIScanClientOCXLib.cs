/*
 * Turns callbacks from the control's _DIScanClientOCXEvents COM interface into .NET events on
 * AxIScanClientOCX. The control calls a method on AxIScanClientOCXEventMulticaster. That method
 * packs the callback's arguments into the matching argument class and hands it to the parent's
 * RaiseOnCX_ method, with the parent as sender. Each of the seven callbacks has one argument class
 * and one delegate type whose second parameter is that class. The multicaster keeps no state
 * besides its parent reference.
 */
namespace AxIScanClientOCXLib
{


    /// <summary>
    /// Carries the single argument of CX_WndNumSelMessage, stored under the callback's own
    /// parameter name lWdnNum.
    /// </summary>
    public class _DIScanClientOCXEvents_CX_WndNumSelMessageEvent
    {
        
        public System.Int32 lWdnNum;
        
        public _DIScanClientOCXEvents_CX_WndNumSelMessageEvent(System.Int32 lWdnNum)
        {
            this.lWdnNum = lWdnNum;
        }
    }

    /// <summary>
    /// Arguments of CX_DeviceStatus. The address string and the lOnline value are kept exactly as
    /// the control passed them, with no conversion.
    /// </summary>
    public class _DIScanClientOCXEvents_CX_DeviceStatusEvent
    {
        
        public string strDeviceAddress;
        
        public System.Int32 lOnline;
        
        public _DIScanClientOCXEvents_CX_DeviceStatusEvent(string strDeviceAddress, System.Int32 lOnline)
        {
            this.strDeviceAddress = strDeviceAddress;
            this.lOnline = lOnline;
        }
    }

    /// <summary>
    /// Arguments of CX_AlarmEvent. strTime stays the string the control sent and is not parsed into
    /// a DateTime here.
    /// </summary>
    public class _DIScanClientOCXEvents_CX_AlarmEventEvent
    {
        
        public string strDeviceAddress;
        
        public System.Int32 lChannel;
        
        public System.Int32 lType;
        
        public string strTime;
        
        public string strAlarmDescribe;
        
        public _DIScanClientOCXEvents_CX_AlarmEventEvent(string strDeviceAddress, System.Int32 lChannel, System.Int32 lType, string strTime, string strAlarmDescribe)
        {
            this.strDeviceAddress = strDeviceAddress;
            this.lChannel = lChannel;
            this.lType = lType;
            this.strTime = strTime;
            this.strAlarmDescribe = strAlarmDescribe;
        }
    }

    /// <summary>
    /// Arguments of CX_GPSMessage. lMsgLen arrives as a separate argument and is stored as given;
    /// nothing here compares it with strMsg.Length.
    /// </summary>
    public class _DIScanClientOCXEvents_CX_GPSMessageEvent
    {
        
        public string strMsg;
        
        public System.Int32 lMsgLen;
        
        public _DIScanClientOCXEvents_CX_GPSMessageEvent(string strMsg, System.Int32 lMsgLen)
        {
            this.strMsg = strMsg;
            this.lMsgLen = lMsgLen;
        }
    }

    /// <summary>
    /// Arguments of CX_DTUMessage. As with the GPS event, lSize is stored as given and is not
    /// checked against strBuf.
    /// </summary>
    public class _DIScanClientOCXEvents_CX_DTUMessageEvent
    {
        
        public System.Int32 lSensorDevType;
        
        public string strBuf;
        
        public System.Int32 lSize;
        
        public string strDeviceAddress;
        
        public System.Int32 lChannel;
        
        public System.Int32 lPlayPort;
        
        public _DIScanClientOCXEvents_CX_DTUMessageEvent(System.Int32 lSensorDevType, string strBuf, System.Int32 lSize, string strDeviceAddress, System.Int32 lChannel, System.Int32 lPlayPort)
        {
            this.lSensorDevType = lSensorDevType;
            this.strBuf = strBuf;
            this.lSize = lSize;
            this.strDeviceAddress = strDeviceAddress;
            this.lChannel = lChannel;
            this.lPlayPort = lPlayPort;
        }
    }

    /// <summary>
    /// Arguments of CX_SystemMessage. Both values stay raw integers, and no mapping to named
    /// message types happens here.
    /// </summary>
    public class _DIScanClientOCXEvents_CX_SystemMessageEvent
    {
        
        public System.Int32 lMessageType;
        
        public System.Int32 lParam;
        
        public _DIScanClientOCXEvents_CX_SystemMessageEvent(System.Int32 lMessageType, System.Int32 lParam)
        {
            this.lMessageType = lMessageType;
            this.lParam = lParam;
        }
    }

    /// <summary>
    /// The fields are declared int while the constructor takes System.Int32. Both name the same
    /// type, so the values pass through unchanged.
    /// </summary>
    public class _DIScanClientOCXEvents_CX_VideoCtrlMessageEvent
    {
        
        public int lMessageType;
        
        public int lWnd;
        
        public int lError;
        
        public _DIScanClientOCXEvents_CX_VideoCtrlMessageEvent(System.Int32 lMessageType, System.Int32 lWnd, System.Int32 lError)
        {
            this.lMessageType = lMessageType;
            this.lWnd = lWnd;
            this.lError = lError;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface. COM therefore
    /// sees this object only through _DIScanClientOCXEvents, the interface the control calls back
    /// on.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxIScanClientOCXEventMulticaster : IScanClientOCXLib._DIScanClientOCXEvents
    {
        
        /// <summary>
        /// This is the wrapper whose events are raised. It is also passed as the sender, so
        /// handlers see the wrapper rather than this multicaster.
        /// </summary>
        private AxIScanClientOCX parent;
        
        /// <summary>
        /// parent is stored without a null check. A null parent fails only later, with a
        /// NullReferenceException on the first callback.
        /// </summary>
        public AxIScanClientOCXEventMulticaster(AxIScanClientOCX parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Every callback method takes the same two steps: build the argument object, then call the
        /// parent's matching RaiseOn method. The methods are virtual, so a subclass can override a
        /// callback before it reaches the parent.
        /// </summary>
        public virtual void CX_WndNumSelMessage(System.Int32 lWdnNum)
        {
            _DIScanClientOCXEvents_CX_WndNumSelMessageEvent e = new _DIScanClientOCXEvents_CX_WndNumSelMessageEvent(lWdnNum);

            parent.RaiseOnCX_WndNumSelMessage(parent, e);
        }
        
        public virtual void CX_DeviceStatus(string strDeviceAddress, System.Int32 lOnline)
        {
            _DIScanClientOCXEvents_CX_DeviceStatusEvent e = new _DIScanClientOCXEvents_CX_DeviceStatusEvent(strDeviceAddress, lOnline);

            parent.RaiseOnCX_DeviceStatus(parent, e);
        }
        
        public virtual void CX_AlarmEvent(string strDeviceAddress, System.Int32 lChannel, System.Int32 lType, string strTime, string strAlarmDescribe)
        {
            _DIScanClientOCXEvents_CX_AlarmEventEvent e = new _DIScanClientOCXEvents_CX_AlarmEventEvent(strDeviceAddress, lChannel, lType, strTime, strAlarmDescribe);

            parent.RaiseOnCX_AlarmEvent(parent, e);
        }
        
        public virtual void CX_GPSMessage(string strMsg, System.Int32 lMsgLen)
        {
            _DIScanClientOCXEvents_CX_GPSMessageEvent e = new _DIScanClientOCXEvents_CX_GPSMessageEvent(strMsg, lMsgLen);

            parent.RaiseOnCX_GPSMessage(parent, e);
        }
        
        /// <summary>
        /// The constructor takes its six values in the callback's own parameter order. A reorder in
        /// one must be mirrored in the other, or values land in the wrong fields without any
        /// compile error where types match.
        /// </summary>
        public virtual void CX_DTUMessage(System.Int32 lSensorDevType, string strBuf, System.Int32 lSize, string strDeviceAddress, System.Int32 lChannel, System.Int32 lPlayPort)
        {
            _DIScanClientOCXEvents_CX_DTUMessageEvent e = new _DIScanClientOCXEvents_CX_DTUMessageEvent(lSensorDevType, strBuf, lSize, strDeviceAddress, lChannel, lPlayPort);

            parent.RaiseOnCX_DTUMessage(parent, e);
        }
        
        public virtual void CX_SystemMessage(System.Int32 lMessageType, System.Int32 lParam)
        {
            _DIScanClientOCXEvents_CX_SystemMessageEvent e = new _DIScanClientOCXEvents_CX_SystemMessageEvent(lMessageType, lParam);

            parent.RaiseOnCX_SystemMessage(parent, e);
        }
        
        public virtual void CX_VideoCtrlMessage(System.Int32 lMessageType, System.Int32 lWnd, System.Int32 lError)
        {
            _DIScanClientOCXEvents_CX_VideoCtrlMessageEvent e = new _DIScanClientOCXEvents_CX_VideoCtrlMessageEvent(lMessageType, lWnd, lError);

            parent.RaiseOnCX_VideoCtrlMessage(parent, e);
        }
    }

    /// <summary>
    /// Handler signature for CX_AlarmEvent. Like the six delegates below it, it takes the sender
    /// followed by that callback's argument object, following the EventHandler pattern.
    /// </summary>
    public delegate void _DIScanClientOCXEvents_CX_AlarmEventEventHandler(object sender, _DIScanClientOCXEvents_CX_AlarmEventEvent e);

    public delegate void _DIScanClientOCXEvents_CX_DTUMessageEventHandler(object sender, _DIScanClientOCXEvents_CX_DTUMessageEvent e);

    public delegate void _DIScanClientOCXEvents_CX_DeviceStatusEventHandler(object sender, _DIScanClientOCXEvents_CX_DeviceStatusEvent e);

    public delegate void _DIScanClientOCXEvents_CX_GPSMessageEventHandler(object sender, _DIScanClientOCXEvents_CX_GPSMessageEvent e);

    public delegate void _DIScanClientOCXEvents_CX_SystemMessageEventHandler(object sender, _DIScanClientOCXEvents_CX_SystemMessageEvent e);

    public delegate void _DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler(object sender, _DIScanClientOCXEvents_CX_VideoCtrlMessageEvent e);

    public delegate void _DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler(object sender, _DIScanClientOCXEvents_CX_WndNumSelMessageEvent e);
}
