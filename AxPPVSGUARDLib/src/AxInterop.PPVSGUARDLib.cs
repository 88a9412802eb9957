/*
 * Carries callbacks from a COM event source into .NET events on a Windows Forms control wrapper.
 * When the COM object fires an event, the matching method of AxPpvsguardEventMulticaster runs.
 * That method packs the callback's parameters into a new argument object, which is one of the
 * classes here for events with parameters or a plain System.EventArgs for the rest. It then passes
 * that object, with the parent control as sender, to the parent's RaiseOn method of the same name.
 * The argument classes only hold values: each constructor copies its parameters into same-named
 * public fields with no checks, so null strings arrive unchanged.
 */
namespace AxPPVSGUARDLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Arguments of the MousePTZControl callback; the three ints are passed through as received,
    /// with no range checks.
    /// </summary>
    public class _DPpvsguardEvents_MousePTZControlEvent {
        
        public int lChannelNum;
        
        public int lPTZCommand;
        
        public int lAction;
        
        /// <summary>
        /// Parameter order matches MousePTZControl on the multicaster, which forwards its arguments
        /// by position, so reordering these parameters would silently swap values.
        /// </summary>
        public _DPpvsguardEvents_MousePTZControlEvent(int lChannelNum, int lPTZCommand, int lAction) {
            this.lChannelNum = lChannelNum;
            this.lPTZCommand = lPTZCommand;
            this.lAction = lAction;
        }
    }
    
    /// <summary>
    /// Arguments of GPSCome. Every value, including lpX, lpY, lpDirection and lpSpeed, stays the
    /// string the COM source sent; nothing is parsed or converted here, so handlers must do their
    /// own parsing and cope with malformed or null text.
    /// </summary>
    public class _DPpvsguardEvents_GPSComeEvent {
        
        public string lpDeviceID;
        
        public string lpX;
        
        public string lpY;
        
        public string lpDirection;
        
        public string lpSpeed;
        
        public _DPpvsguardEvents_GPSComeEvent(string lpDeviceID, string lpX, string lpY, string lpDirection, string lpSpeed) {
            this.lpDeviceID = lpDeviceID;
            this.lpX = lpX;
            this.lpY = lpY;
            this.lpDirection = lpDirection;
            this.lpSpeed = lpSpeed;
        }
    }
    
    /// <summary>
    /// Arguments of AlarmCome: two strings followed by five ints.
    /// </summary>
    public class _DPpvsguardEvents_AlarmComeEvent {
        
        public string lpAlarmTime;
        
        public string lpDeviceID;
        
        /// <summary>
        /// Despite the lp prefix, this and the next four fields are plain ints, not strings.
        /// </summary>
        public int lpAlarmType;
        
        public int lpAlarmAction;
        
        public int lpVideoChannel;
        
        public int lpAlarmInChannel;
        
        public int lpDiskNumber;
        
        public _DPpvsguardEvents_AlarmComeEvent(string lpAlarmTime, string lpDeviceID, int lpAlarmType, int lpAlarmAction, int lpVideoChannel, int lpAlarmInChannel, int lpDiskNumber) {
            this.lpAlarmTime = lpAlarmTime;
            this.lpDeviceID = lpDeviceID;
            this.lpAlarmType = lpAlarmType;
            this.lpAlarmAction = lpAlarmAction;
            this.lpVideoChannel = lpVideoChannel;
            this.lpAlarmInChannel = lpAlarmInChannel;
            this.lpDiskNumber = lpDiskNumber;
        }
    }
    
    /// <summary>
    /// Arguments of NotifyCome; the field keeps the parameter's spelling lNofigyID, so code reading
    /// it must use that exact name.
    /// </summary>
    public class _DPpvsguardEvents_NotifyComeEvent {
        
        public int lNofigyID;
        
        public string bstrNotifyMsg;
        
        public int lReserved;
        
        public _DPpvsguardEvents_NotifyComeEvent(int lNofigyID, string bstrNotifyMsg, int lReserved) {
            this.lNofigyID = lNofigyID;
            this.bstrNotifyMsg = bstrNotifyMsg;
            this.lReserved = lReserved;
        }
    }
    
    /// <summary>
    /// Arguments of GPSComeEx: the same strings as GPSCome, with lpSampleTime before them and lpRes
    /// after, in the order of the constructor's parameters.
    /// </summary>
    public class _DPpvsguardEvents_GPSComeExEvent {
        
        public string lpSampleTime;
        
        public string lpDeviceID;
        
        public string lpX;
        
        public string lpY;
        
        public string lpDirection;
        
        public string lpSpeed;
        
        public string lpRes;
        
        public _DPpvsguardEvents_GPSComeExEvent(string lpSampleTime, string lpDeviceID, string lpX, string lpY, string lpDirection, string lpSpeed, string lpRes) {
            this.lpSampleTime = lpSampleTime;
            this.lpDeviceID = lpDeviceID;
            this.lpX = lpX;
            this.lpY = lpY;
            this.lpDirection = lpDirection;
            this.lpSpeed = lpSpeed;
            this.lpRes = lpRes;
        }
    }
    
    /// <summary>
    /// Single-value events like this one and FlowStatistics still get their own class, so handlers
    /// follow the same (sender, e) pattern as the richer events.
    /// </summary>
    public class _DPpvsguardEvents_IDSOperComeEvent {
        
        public int lpOperCommand;
        
        public _DPpvsguardEvents_IDSOperComeEvent(int lpOperCommand) {
            this.lpOperCommand = lpOperCommand;
        }
    }
    
    public class _DPpvsguardEvents_FlowStatisticsEvent {
        
        public int lFlowCount;
        
        public _DPpvsguardEvents_FlowStatisticsEvent(int lFlowCount) {
            this.lFlowCount = lFlowCount;
        }
    }
    
    /// <summary>
    /// Arguments of NotifyOperation: two ints and a string, copied as received.
    /// </summary>
    public class _DPpvsguardEvents_NotifyOperationEvent {
        
        public int lEventType;
        
        public int lParam;
        
        public string lpRes;
        
        public _DPpvsguardEvents_NotifyOperationEvent(int lEventType, int lParam, string lpRes) {
            this.lEventType = lEventType;
            this.lParam = lParam;
            this.lpRes = lpRes;
        }
    }
    
    /// <summary>
    /// Arguments of StatusCodeNotify: the int lStatusCode sits between the strings lpConfigCmd and
    /// lpDescription.
    /// </summary>
    public class _DPpvsguardEvents_StatusCodeNotifyEvent {
        
        public string lpConfigCmd;
        
        public int lStatusCode;
        
        public string lpDescription;
        
        public _DPpvsguardEvents_StatusCodeNotifyEvent(string lpConfigCmd, int lStatusCode, string lpDescription) {
            this.lpConfigCmd = lpConfigCmd;
            this.lStatusCode = lStatusCode;
            this.lpDescription = lpDescription;
        }
    }
    
    /// <summary>
    /// Arguments of PostGPSByPlayBack: a single string, lpResult, held as received.
    /// </summary>
    public class _DPpvsguardEvents_PostGPSByPlayBackEvent {
        
        public string lpResult;
        
        public _DPpvsguardEvents_PostGPSByPlayBackEvent(string lpResult) {
            this.lpResult = lpResult;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the interfaces it implements, here the _DPpvsguardEvents
    /// sink.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPpvsguardEventMulticaster : PPVSGUARDLib._DPpvsguardEvents {
        
        /// <summary>
        /// The control that owns this sink; every forwarding callback uses it both as the target of
        /// the RaiseOn call and as the sender that handlers receive.
        /// </summary>
        private AxPpvsguard parent;
        
        /// <summary>
        /// parent is stored without a null check, and every forwarding callback dereferences it, so
        /// a null parent would fail only later, with a NullReferenceException on the first such
        /// event.
        /// </summary>
        public AxPpvsguardEventMulticaster(AxPpvsguard parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Parameterless callbacks like this one allocate a new System.EventArgs on each call and
        /// forward it. The same pattern repeats for MaxWindow, FullScreenWindow, NormalWindow, the
        /// PopMenu callbacks with handlers, InsertDeviceInfo, PopMenuControlRecord and
        /// PBDownloadRecord.
        /// </summary>
        public virtual void SelectWindow() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnSelectWindow(this.parent, e);
        }
        
        public virtual void MaxWindow() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMaxWindow(this.parent, e);
        }
        
        public virtual void FullScreenWindow() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFullScreenWindow(this.parent, e);
        }
        
        public virtual void NormalWindow() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnNormalWindow(this.parent, e);
        }
        
        /// <summary>
        /// Example: a callback with arguments (2, 5, 1) becomes an event object with lChannelNum 2,
        /// lPTZCommand 5 and lAction 1, which then goes to parent.RaiseOnMousePTZControl.
        /// </summary>
        public virtual void MousePTZControl(int lChannelNum, int lPTZCommand, int lAction) {
            _DPpvsguardEvents_MousePTZControlEvent e = new _DPpvsguardEvents_MousePTZControlEvent(lChannelNum, lPTZCommand, lAction);
            this.parent.RaiseOnMousePTZControl(this.parent, e);
        }
        
        public virtual void PopMenuCloseRealPlay() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnPopMenuCloseRealPlay(this.parent, e);
        }
        
        public virtual void PopMenuSnapShot() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnPopMenuSnapShot(this.parent, e);
        }
        
        public virtual void PopMenuOpenSound() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnPopMenuOpenSound(this.parent, e);
        }
        
        public virtual void PopMenuCloseAllRealPlay() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnPopMenuCloseAllRealPlay(this.parent, e);
        }
        
        public virtual void InsertDeviceInfo() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnInsertDeviceInfo(this.parent, e);
        }
        
        /// <summary>
        /// Nothing is validated or converted; the five strings go straight into a new GPSCome
        /// argument object.
        /// </summary>
        public virtual void GPSCome(string lpDeviceID, string lpX, string lpY, string lpDirection, string lpSpeed) {
            _DPpvsguardEvents_GPSComeEvent e = new _DPpvsguardEvents_GPSComeEvent(lpDeviceID, lpX, lpY, lpDirection, lpSpeed);
            this.parent.RaiseOnGPSCome(this.parent, e);
        }
        
        /// <summary>
        /// All seven parameters keep their order in the argument object, and a new object is built
        /// for each alarm.
        /// </summary>
        public virtual void AlarmCome(string lpAlarmTime, string lpDeviceID, int lpAlarmType, int lpAlarmAction, int lpVideoChannel, int lpAlarmInChannel, int lpDiskNumber) {
            _DPpvsguardEvents_AlarmComeEvent e = new _DPpvsguardEvents_AlarmComeEvent(lpAlarmTime, lpDeviceID, lpAlarmType, lpAlarmAction, lpVideoChannel, lpAlarmInChannel, lpDiskNumber);
            this.parent.RaiseOnAlarmCome(this.parent, e);
        }
        
        public virtual void NotifyCome(int lNofigyID, string bstrNotifyMsg, int lReserved) {
            _DPpvsguardEvents_NotifyComeEvent e = new _DPpvsguardEvents_NotifyComeEvent(lNofigyID, bstrNotifyMsg, lReserved);
            this.parent.RaiseOnNotifyCome(this.parent, e);
        }
        
        public virtual void GPSComeEx(string lpSampleTime, string lpDeviceID, string lpX, string lpY, string lpDirection, string lpSpeed, string lpRes) {
            _DPpvsguardEvents_GPSComeExEvent e = new _DPpvsguardEvents_GPSComeExEvent(lpSampleTime, lpDeviceID, lpX, lpY, lpDirection, lpSpeed, lpRes);
            this.parent.RaiseOnGPSComeEx(this.parent, e);
        }
        
        public virtual void IDSOperCome(int lpOperCommand) {
            _DPpvsguardEvents_IDSOperComeEvent e = new _DPpvsguardEvents_IDSOperComeEvent(lpOperCommand);
            this.parent.RaiseOnIDSOperCome(this.parent, e);
        }
        
        public virtual void PopMenuControlRecord() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnPopMenuControlRecord(this.parent, e);
        }
        
        public virtual void PBDownloadRecord() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnPBDownloadRecord(this.parent, e);
        }
        
        /// <summary>
        /// The count is forwarded unchanged; zero and negative values are passed on like any other
        /// int.
        /// </summary>
        public virtual void FlowStatistics(int lFlowCount) {
            _DPpvsguardEvents_FlowStatisticsEvent e = new _DPpvsguardEvents_FlowStatisticsEvent(lFlowCount);
            this.parent.RaiseOnFlowStatistics(this.parent, e);
        }
        
        public virtual void NotifyOperation(int lEventType, int lParam, string lpRes) {
            _DPpvsguardEvents_NotifyOperationEvent e = new _DPpvsguardEvents_NotifyOperationEvent(lEventType, lParam, lpRes);
            this.parent.RaiseOnNotifyOperation(this.parent, e);
        }
        
        public virtual void StatusCodeNotify(string lpConfigCmd, int lStatusCode, string lpDescription) {
            _DPpvsguardEvents_StatusCodeNotifyEvent e = new _DPpvsguardEvents_StatusCodeNotifyEvent(lpConfigCmd, lStatusCode, lpDescription);
            this.parent.RaiseOnStatusCodeNotify(this.parent, e);
        }
        
        /// <summary>
        /// Like every forwarding callback, this method returns only after
        /// parent.RaiseOnPostGPSByPlayBack returns, so any exception left uncaught there propagates
        /// out of this method to its caller.
        /// </summary>
        public virtual void PostGPSByPlayBack(string lpResult) {
            _DPpvsguardEvents_PostGPSByPlayBackEvent e = new _DPpvsguardEvents_PostGPSByPlayBackEvent(lpResult);
            this.parent.RaiseOnPostGPSByPlayBack(this.parent, e);
        }
        
        // Events of the older control in PPVSGUARDLib's _DPpvsguardEvents; this newer wrapper has no event for them.
        public virtual void PopMenuStartRecord() {
        }
        
        /// <summary>
        /// Empty bodies like this one have to exist because the class implements the whole
        /// interface; the call returns at once and no handler is told.
        /// </summary>
        public virtual void PopMenuStopRecord() {
        }
        
        public virtual void PopMenuSavePath() {
        }
        
        /// <summary>
        /// EventStopRecord is likewise accepted and discarded.
        /// </summary>
        public virtual void EventStopRecord() {
        }
    }
    
    /// <summary>
    /// These handler types pair one-to-one with the argument classes above, and their sender
    /// parameter receives the parent control that the multicaster passes.
    /// </summary>
    public delegate void _DPpvsguardEvents_AlarmComeEventHandler(object sender, _DPpvsguardEvents_AlarmComeEvent e);
    
    public delegate void _DPpvsguardEvents_FlowStatisticsEventHandler(object sender, _DPpvsguardEvents_FlowStatisticsEvent e);
    
    public delegate void _DPpvsguardEvents_GPSComeEventHandler(object sender, _DPpvsguardEvents_GPSComeEvent e);
    
    public delegate void _DPpvsguardEvents_GPSComeExEventHandler(object sender, _DPpvsguardEvents_GPSComeExEvent e);
    
    public delegate void _DPpvsguardEvents_IDSOperComeEventHandler(object sender, _DPpvsguardEvents_IDSOperComeEvent e);
    
    public delegate void _DPpvsguardEvents_MousePTZControlEventHandler(object sender, _DPpvsguardEvents_MousePTZControlEvent e);
    
    public delegate void _DPpvsguardEvents_NotifyComeEventHandler(object sender, _DPpvsguardEvents_NotifyComeEvent e);
    
    public delegate void _DPpvsguardEvents_NotifyOperationEventHandler(object sender, _DPpvsguardEvents_NotifyOperationEvent e);
    
    public delegate void _DPpvsguardEvents_PostGPSByPlayBackEventHandler(object sender, _DPpvsguardEvents_PostGPSByPlayBackEvent e);
    
    /// <summary>
    /// Parameterless callbacks get no delegate in this list, because their argument is a plain
    /// System.EventArgs.
    /// </summary>
    public delegate void _DPpvsguardEvents_StatusCodeNotifyEventHandler(object sender, _DPpvsguardEvents_StatusCodeNotifyEvent e);
}
