/*
 * Receives the callbacks of the _DNetVideoEvents interface and passes each one on to a delegate
 * held in a public field of _DNetVideoEvents_SinkHelper. Each interface method checks its own
 * field and, if it is set, calls it with the same arguments in the same order; if the field is
 * null the call does nothing, so an event with no handler is dropped without error. The handler
 * fields are the only state, and code outside the class assigns them after construction. The
 * cookie field sits beside them but is never read here.
 */
namespace NetVideoLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Hiding the type in the type library and asking for no class interface means COM clients
    /// reach the object only through the _DNetVideoEvents interface it implements, not through a
    /// generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DNetVideoEvents_SinkHelper : _DNetVideoEvents
    {
        
        /// <summary>
        /// Each handler field is a public plain delegate rather than an event, so outside code can
        /// read, replace or combine it. Assigning with = discards any handler already there, while
        /// += adds one to the multicast list, and all of them then run in order on the next
        /// callback.
        /// </summary>
        public _DNetVideoEvents_OnDeviceEventEventHandler m_OnDeviceEventDelegate;
        
        public _DNetVideoEvents_OnGPSDataEventHandler m_OnGPSDataDelegate;
        
        public _DNetVideoEvents_OnMenuEventEventHandler m_OnMenuEventDelegate;
        
        public _DNetVideoEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        
        public _DNetVideoEvents_OnClickEventHandler m_OnClickDelegate;
        
        public _DNetVideoEvents_OnRClickEventHandler m_OnRClickDelegate;
        
        public _DNetVideoEvents_OnNetVideoInfoEventHandler m_OnNetVideoInfoDelegate;
        
        public _DNetVideoEvents_OnGetOpenVideoMessageEventHandler m_OnGetOpenVideoMessageDelegate;
        
        public _DNetVideoEvents_OnReceiveMessageInfoEventHandler m_OnReceiveMessageInfoDelegate;
        
        public _DNetVideoEvents_OnDownloadInfoEventHandler m_OnDownloadInfoDelegate;
        
        public _DNetVideoEvents_OnReceiveResultEventHandler m_OnReceiveResultDelegate;
        
        public _DNetVideoEvents_OnVideoDataMessageEventHandler m_OnVideoDataMessageDelegate;
        
        public _DNetVideoEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public _DNetVideoEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public _DNetVideoEvents_OnTransparentTransmissionEventHandler m_OnTransparentTransmissionDelegate;
        
        public _DNetVideoEvents_OnDownloadInfoBBEventHandler m_OnDownloadInfoBBDelegate;
        
        public _DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler m_OnAllDevGPSAndAlarmDelegate;
        
        public _DNetVideoEvents_OnPlayTimeEventHandler m_OnPlayTimeDelegate;
        
        public _DNetVideoEvents_OnPlayInformationEventHandler m_OnPlayInformationDelegate;
        
        public _DNetVideoEvents_OnRecordStateEventHandler m_OnRecordStateDelegate;
        
        /// <summary>
        /// Starts at 0 and is never read or changed inside this class; any other value is written
        /// by outside code through this public field.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink; every handler field starts
        /// null here, so each callback is a no-op until a delegate is assigned.
        /// </summary>
        internal _DNetVideoEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDeviceEventDelegate = null;
            this.m_OnGPSDataDelegate = null;
            this.m_OnMenuEventDelegate = null;
            this.m_OnDoubleClickDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnRClickDelegate = null;
            this.m_OnNetVideoInfoDelegate = null;
            this.m_OnGetOpenVideoMessageDelegate = null;
            this.m_OnReceiveMessageInfoDelegate = null;
            this.m_OnDownloadInfoDelegate = null;
            this.m_OnReceiveResultDelegate = null;
            this.m_OnVideoDataMessageDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_OnTransparentTransmissionDelegate = null;
            this.m_OnDownloadInfoBBDelegate = null;
            this.m_OnAllDevGPSAndAlarmDelegate = null;
            this.m_OnPlayTimeDelegate = null;
            this.m_OnPlayInformationDelegate = null;
            this.m_OnRecordStateDelegate = null;
        }
        
        #region _DNetVideoEvents_Member
        /// <summary>
        /// Forwards all four arguments unchanged; the null check is what lets the sink stay
        /// registered while no device-event handler is attached.
        /// </summary>
        public void OnDeviceEvent(int Index, string Message, string GUID, int type)
        {
            if ((this.m_OnDeviceEventDelegate != null))
            {
                this.m_OnDeviceEventDelegate(Index, Message, GUID, type);
            }
        }
        
        /// <summary>
        /// All eleven values go to the handler in the interface's order, so a handler must match
        /// this signature position by position; for example the third argument is dbLongitude and
        /// the eleventh is dateStr.
        /// </summary>
        public void OnGPSData(string guid, double dbLatitude, double dbLongitude, int NSFlag, double dbSpeed, int myear, int mmonth, double dbhight, double mangle, string mtime, string dateStr)
        {
            if ((this.m_OnGPSDataDelegate != null))
            {
                this.m_OnGPSDataDelegate(guid, dbLatitude, dbLongitude, NSFlag, dbSpeed, myear, mmonth, dbhight, mangle, mtime, dateStr);
            }
        }
        
        public void OnMenuEvent(int MenuID)
        {
            if ((this.m_OnMenuEventDelegate != null))
            {
                this.m_OnMenuEventDelegate(MenuID);
            }
        }
        
        public void OnDoubleClick(int x, int y)
        {
            if ((this.m_OnDoubleClickDelegate != null))
            {
                this.m_OnDoubleClickDelegate(x, y);
            }
        }
        
        /// <summary>
        /// Takes no arguments, so a handler learns only that a click happened, unlike OnDoubleClick
        /// and OnRClick, which also pass x and y.
        /// </summary>
        public void OnClick()
        {
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate();
            }
        }
        
        public void OnRClick(int x, int y)
        {
            if ((this.m_OnRClickDelegate != null))
            {
                this.m_OnRClickDelegate(x, y);
            }
        }
        
        public void OnNetVideoInfo(int x, int y, int width, int higth, int type)
        {
            if ((this.m_OnNetVideoInfoDelegate != null))
            {
                this.m_OnNetVideoInfoDelegate(x, y, width, higth, type);
            }
        }
        
        public void OnGetOpenVideoMessage(string strGUID, int nChannel, int nSubChannel)
        {
            if ((this.m_OnGetOpenVideoMessageDelegate != null))
            {
                this.m_OnGetOpenVideoMessageDelegate(strGUID, nChannel, nSubChannel);
            }
        }
        
        public void OnReceiveMessageInfo(int Index, string GUID)
        {
            if ((this.m_OnReceiveMessageInfoDelegate != null))
            {
                this.m_OnReceiveMessageInfoDelegate(Index, GUID);
            }
        }
        
        public void OnDownloadInfo(int Index, string GUID, string Message, string File_Path, int type)
        {
            if ((this.m_OnDownloadInfoDelegate != null))
            {
                this.m_OnDownloadInfoDelegate(Index, GUID, Message, File_Path, type);
            }
        }
        
        /// <summary>
        /// GUID and guid are distinct parameters passed in that order; since both are strings,
        /// swapping them in a handler would silently mix up the two values.
        /// </summary>
        public void OnReceiveResult(int Index, string GUID, string guid, int Result, int lChannel, int nSubChannel)
        {
            if ((this.m_OnReceiveResultDelegate != null))
            {
                this.m_OnReceiveResultDelegate(Index, GUID, guid, Result, lChannel, nSubChannel);
            }
        }
        
        /// <summary>
        /// pBuffer is passed by ref straight through, so the handler sees the same byte location
        /// the caller passed, and any value it writes to pBuffer is seen by the caller after the
        /// call returns; lUserParam is a 64-bit long.
        /// </summary>
        public void OnVideoDataMessage(int lMessage, int lChannel, int nstype, long lUserParam, ref byte pBuffer, object RevData)
        {
            if ((this.m_OnVideoDataMessageDelegate != null))
            {
                this.m_OnVideoDataMessageDelegate(lMessage, lChannel, nstype, lUserParam, ref pBuffer, RevData);
            }
        }
        
        /// <summary>
        /// Button and Shift arrive as 16-bit short values and are forwarded without conversion, as
        /// in MouseUp.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(Button, Shift, x, y);
            }
        }
        
        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// dwContent is unsigned while the other five arguments are signed ints; all are passed
        /// unchanged.
        /// </summary>
        public void OnTransparentTransmission(int vUser, uint dwContent, int wCmd, int SubCmd, int wLen, int clientID)
        {
            if ((this.m_OnTransparentTransmissionDelegate != null))
            {
                this.m_OnTransparentTransmissionDelegate(vUser, dwContent, wCmd, SubCmd, wLen, clientID);
            }
        }
        
        public void OnDownloadInfoBB(string GUID, int nSubChannel)
        {
            if ((this.m_OnDownloadInfoBBDelegate != null))
            {
                this.m_OnDownloadInfoBBDelegate(GUID, nSubChannel);
            }
        }
        
        public void OnAllDevGPSAndAlarm(string strMessage)
        {
            if ((this.m_OnAllDevGPSAndAlarmDelegate != null))
            {
                this.m_OnAllDevGPSAndAlarmDelegate(strMessage);
            }
        }
        
        public void OnPlayTime(string strMessage)
        {
            if ((this.m_OnPlayTimeDelegate != null))
            {
                this.m_OnPlayTimeDelegate(strMessage);
            }
        }
        
        public void OnPlayInformation(int lNext, string strMess)
        {
            if ((this.m_OnPlayInformationDelegate != null))
            {
                this.m_OnPlayInformationDelegate(lNext, strMess);
            }
        }
        
        /// <summary>
        /// When no handler is attached, the record-state value is dropped, the same as for every
        /// other callback in this class.
        /// </summary>
        public void OnRecordState(int nIsRecord)
        {
            if ((this.m_OnRecordStateDelegate != null))
            {
                this.m_OnRecordStateDelegate(nIsRecord);
            }
        }
        #endregion
    }
}
