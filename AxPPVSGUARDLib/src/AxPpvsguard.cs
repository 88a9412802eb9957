/*
 * Wraps a COM video-surveillance control so that a Windows Forms application can host it and call
 * it like an ordinary .NET component. AttachInterfaces casts the hosted object to the _DPpvsguard
 * interface and stores it in ocx. Every public method then checks ocx, throws
 * InvalidActiveXStateException while it is null, and otherwise forwards its arguments unchanged
 * and returns the control's result as is. CreateSink connects an event multicaster to the
 * control's _DPpvsguardEvents connection point, and the internal RaiseOn methods pass callbacks on
 * to the public events. The interface must be attached before the sink is created, because the
 * connection cookie is built on ocx.
 */
namespace AxPPVSGUARDLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// DefaultEvent makes SelectWindow the event a forms designer wires up by default for this
    /// control, and DesignTimeVisible lets the control appear on design surfaces.
    /// </summary>
    [System.ComponentModel.DefaultEvent("SelectWindow")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{ee4ea829-b8da-4229-ac72-585af45ad778}")]
    public class AxPpvsguard : ActiveXHost.AxDeviceHost
    {
        
        /// <summary>
        /// Typed reference to the hosted control, assigned only in AttachInterfaces. It is null
        /// until that runs, and it stays null if the cast there throws; every forwarding method
        /// then throws InvalidActiveXStateException.
        /// </summary>
        private PPVSGUARDLib._DPpvsguard ocx;

        /// <summary>
        /// Sink object created in CreateSink with this instance as its argument and handed to the
        /// connection point. The field keeps a managed reference to it for the wrapper's lifetime.
        /// </summary>
        private AxPpvsguardEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection to the control's _DPpvsguardEvents source, used by DetachSink to disconnect.
        /// It remains null if CreateSink never ran or failed before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The class id reaches the base class as a plain string without braces, the same GUID as
        /// in ClsidAttribute.
        /// </summary>
        public AxPpvsguard() : 
                base("ee4ea829-b8da-4229-ac72-585af45ad778")
        {
            // Registers AboutBox as the about-box handler. AboutBox checks ocx, so asking for the
            // about box before the control is attached throws InvalidActiveXStateException instead
            // of showing anything.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Events without a payload use System.EventHandler. The rest use _DPpvsguardEvents_*
        /// delegate types whose argument objects carry the control's data. Each event is raised
        /// only through its matching internal RaiseOn method at the end of the class; nothing else
        /// in this class fires them.
        /// </summary>
        public event System.EventHandler SelectWindow;
        
        public event System.EventHandler MaxWindow;
        
        public event System.EventHandler FullScreenWindow;
        
        public event System.EventHandler NormalWindow;
        
        /// <summary>
        /// Subscribers receive the _DPpvsguardEvents_MousePTZControlEvent object exactly as it was
        /// passed to RaiseOnMousePTZControl, with no copying or validation.
        /// </summary>
        public event _DPpvsguardEvents_MousePTZControlEventHandler MousePTZControl;
        
        public event System.EventHandler PopMenuCloseRealPlay;
        
        public event System.EventHandler PopMenuSnapShot;
        
        public event System.EventHandler PopMenuOpenSound;
        
        public event System.EventHandler PopMenuCloseAllRealPlay;
        
        /// <summary>
        /// InsertDeviceInfo uses plain EventArgs, so handlers get no data with it and must query
        /// the control themselves, for example through GetDeviceStatus.
        /// </summary>
        public event System.EventHandler InsertDeviceInfo;
        
        /// <summary>
        /// GPSCome and GPSComeEx are separate events with separate argument types. A handler
        /// attached to one receives nothing raised through the other, so code that wants both kinds
        /// of position data must subscribe to both.
        /// </summary>
        public event _DPpvsguardEvents_GPSComeEventHandler GPSCome;
        
        /// <summary>
        /// AlarmCome and NotifyCome each carry their own argument type, and each is raised only by
        /// its own RaiseOn method.
        /// </summary>
        public event _DPpvsguardEvents_AlarmComeEventHandler AlarmCome;
        
        public event _DPpvsguardEvents_NotifyComeEventHandler NotifyCome;
        
        public event _DPpvsguardEvents_GPSComeExEventHandler GPSComeEx;
        
        public event _DPpvsguardEvents_IDSOperComeEventHandler IDSOperCome;
        
        /// <summary>
        /// PopMenuControlRecord and PBDownloadRecord carry no payload, like the other menu events
        /// above.
        /// </summary>
        public event System.EventHandler PopMenuControlRecord;
        
        public event System.EventHandler PBDownloadRecord;
        
        /// <summary>
        /// FlowStatistics, NotifyOperation, StatusCodeNotify and PostGPSByPlayBack all carry typed
        /// payloads, which are passed through to handlers unchanged.
        /// </summary>
        public event _DPpvsguardEvents_FlowStatisticsEventHandler FlowStatistics;
        
        public event _DPpvsguardEvents_NotifyOperationEventHandler NotifyOperation;
        
        public event _DPpvsguardEvents_StatusCodeNotifyEventHandler StatusCodeNotify;
        
        public event _DPpvsguardEvents_PostGPSByPlayBackEventHandler PostGPSByPlayBack;

        /// <summary>
        /// Takes the same four leading arguments as StartDownloadFile plus four time strings. All
        /// eight go to the control in their given order, and its int result is returned unchanged,
        /// so any error encoding in that value is defined by the control. The times are text and
        /// are neither parsed nor checked here.
        /// </summary>
        public virtual int StartDownloadFileByTime(int lChannelNumber, string lpFileName, int lFileSize, string lpStorePath, string lpStartTime, string lpStopTime, string lpRealStartTime, string lpRealStopTime)
        {
            // This guard means a call made before AttachInterfaces, or after it failed, throws
            // InvalidActiveXStateException naming this method with ActiveXInvokeKind.MethodInvoke
            // instead of a NullReferenceException. The same guard opens every forwarding method
            // below.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartDownloadFileByTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StartDownloadFileByTimeRet = this.ocx.StartDownloadFileByTime(lChannelNumber, lpFileName, lFileSize, lpStorePath, lpStartTime, lpStopTime, lpRealStartTime, lpRealStopTime);
            return StartDownloadFileByTimeRet;
        }
        
        /// <summary>
        /// The download handle is a plain int. The wrapper keeps no list of handles, so the caller
        /// must supply the value it kept from the call that started the download.
        /// </summary>
        public virtual int GetDownloadFileSize(int lDownloadHandle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDownloadFileSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int GetDownloadFileSizeRet = this.ocx.GetDownloadFileSize(lDownloadHandle);
            return GetDownloadFileSizeRet;
        }
        
        /// <summary>
        /// The rectangle (lx, ly, lWidth, lHeight) and lMode reach the control untouched. Nothing
        /// here rejects zero or negative sizes.
        /// </summary>
        public virtual int SetFullScreen(int lx, int ly, int lWidth, int lHeight, int lMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SetFullScreenRet = this.ocx.SetFullScreen(lx, ly, lWidth, lHeight, lMode);
            return SetFullScreenRet;
        }
        
        /// <summary>
        /// The returned string is not parsed or trimmed here, so its format is entirely the
        /// control's.
        /// </summary>
        public virtual string GetCurrenResolution()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrenResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetCurrenResolutionRet = this.ocx.GetCurrenResolution();
            return GetCurrenResolutionRet;
        }
        
        /// <summary>
        /// The language value is forwarded without any range check, and the control's int result is
        /// returned as is.
        /// </summary>
        public virtual int SetLanguageType(int lLanguageType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLanguageType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SetLanguageTypeRet = this.ocx.SetLanguageType(lLanguageType);
            return SetLanguageTypeRet;
        }
        
        /// <summary>
        /// Returns nothing, so a caller learns of a failure only if the COM call itself throws.
        /// </summary>
        public virtual void SetLimitedSeconds(int nLimitedSeconds)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLimitedSeconds", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLimitedSeconds(nLimitedSeconds);
        }
        
        /// <summary>
        /// The path is passed on with no check for null, empty or missing files.
        /// </summary>
        public virtual int OpenFilePath(string lpFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int OpenFilePathRet = this.ocx.OpenFilePath(lpFilePath);
            return OpenFilePathRet;
        }
        
        /// <summary>
        /// Address, port and query condition are forwarded in order, and the control's result
        /// string comes back raw.
        /// </summary>
        public virtual string VCSQueryEnvrRecord(string lpVrmAddress, int lVrmPort, string lpQueryCondition)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VCSQueryEnvrRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string VCSQueryEnvrRecordRet = this.ocx.VCSQueryEnvrRecord(lpVrmAddress, lVrmPort, lpQueryCondition);
            return VCSQueryEnvrRecordRet;
        }
        
        /// <summary>
        /// Returns the control's int for the polling request. StopPolling and PollControl act on
        /// whatever polling state the control keeps, since this class records none.
        /// </summary>
        public virtual int StartPolling(string lpPollingInfo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartPolling", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StartPollingRet = this.ocx.StartPolling(lpPollingInfo);
            return StartPollingRet;
        }
        
        /// <summary>
        /// Takes no identifier, so it cannot target one particular polling run started by
        /// StartPolling.
        /// </summary>
        public virtual void StopPolling()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopPolling", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopPolling();
        }
        
        /// <summary>
        /// lPause is forwarded as an int. Its meaning is decided by the control.
        /// </summary>
        public virtual void PollControl(int lPause)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PollControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PollControl(lPause);
        }
        
        /// <summary>
        /// uInfoLevel and uNeedConfirm are typed as signed int, so only values from int.MinValue to
        /// int.MaxValue can be passed through this wrapper.
        /// </summary>
        public virtual string SendMessageByGroup(string lpDeviceIDGroup, string lpMessageID, int uInfoLevel, int uNeedConfirm, string szMessage)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendMessageByGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string SendMessageByGroupRet = this.ocx.SendMessageByGroup(lpDeviceIDGroup, lpMessageID, uInfoLevel, uNeedConfirm, szMessage);
            return SendMessageByGroupRet;
        }
        
        /// <summary>
        /// Has the same parameter list as VCSQueryEnvrRecord and differs from it only in the
        /// control member it calls.
        /// </summary>
        public virtual string VCSQueryAlakerRecord(string lpVrmAddress, int lVrmPort, string lpQueryCondition)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VCSQueryAlakerRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string VCSQueryAlakerRecordRet = this.ocx.VCSQueryAlakerRecord(lpVrmAddress, lVrmPort, lpQueryCondition);
            return VCSQueryAlakerRecordRet;
        }
        
        /// <summary>
        /// Forwards path, parameters and show mode as given and returns the control's int.
        /// </summary>
        public virtual int OpenFile(string lpFilePath, string lpParameters, int lShowMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int OpenFileRet = this.ocx.OpenFile(lpFilePath, lpParameters, lShowMode);
            return OpenFileRet;
        }
        
        /// <summary>
        /// Returns a string, while StopBroadcast takes no argument. Stopping therefore cannot refer
        /// back to this result; the control decides what it stops.
        /// </summary>
        public virtual string StartBroadcast(string lpDevicesGroup, int lVoiceChn)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartBroadcast", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string StartBroadcastRet = this.ocx.StartBroadcast(lpDevicesGroup, lVoiceChn);
            return StartBroadcastRet;
        }
        
        /// <summary>
        /// Stops whatever broadcast the control currently tracks.
        /// </summary>
        public virtual void StopBroadcast()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopBroadcast", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopBroadcast();
        }
        
        /// <summary>
        /// Even reading the version needs an attached control; before AttachInterfaces this throws
        /// like every other method.
        /// </summary>
        public virtual string GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetVersionRet = this.ocx.GetVersion();
            return GetVersionRet;
        }
        
        /// <summary>
        /// Differs from PlaybackSearchFile by the extra lMinorType placed between the file type and
        /// the time range. The argument order must be kept exactly, because every value is passed
        /// by position.
        /// </summary>
        public virtual string PlaybackSearchFileEx(int lChannelNumber, int lFileType, int lMinorType, string lpStartTime, string lpStopTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlaybackSearchFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string PlaybackSearchFileExRet = this.ocx.PlaybackSearchFileEx(lChannelNumber, lFileType, lMinorType, lpStartTime, lpStopTime);
            return PlaybackSearchFileExRet;
        }
        
        /// <summary>
        /// Device id, server address, port and credentials go to the control as plain strings. The
        /// int result is returned unchanged. ConnectDeviceByACS takes the same parameters but calls
        /// a different control member.
        /// </summary>
        public virtual int ConnectDevice(string lpDeviceID, string lpRegServerIP, int lPort, string lpUserName, string lpPassword)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ConnectDeviceRet = this.ocx.ConnectDevice(lpDeviceID, lpRegServerIP, lPort, lpUserName, lpPassword);
            return ConnectDeviceRet;
        }
        
        /// <summary>
        /// Takes no device id, so it acts on the connection the control is holding.
        /// </summary>
        public virtual bool DisConnectDevice()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisConnectDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool DisConnectDeviceRet = this.ocx.DisConnectDevice();
            return DisConnectDeviceRet;
        }
        
        /// <summary>
        /// Channel and stream type are forwarded, and the control's int comes back as is.
        /// RealPlayStop takes no handle, so the start result is not needed to stop.
        /// </summary>
        public virtual int RealPlayStart(int lChannelNum, int lStreamType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RealPlayStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int RealPlayStartRet = this.ocx.RealPlayStart(lChannelNum, lStreamType);
            return RealPlayStartRet;
        }
        
        /// <summary>
        /// Returns the control's bool unchanged.
        /// </summary>
        public virtual bool RealPlayStop()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RealPlayStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool RealPlayStopRet = this.ocx.RealPlayStop();
            return RealPlayStopRet;
        }
        
        /// <summary>
        /// The save path is not checked for existence or validity before it is forwarded.
        /// </summary>
        public virtual bool Snapshot(string lpSnapshotSavePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Snapshot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SnapshotRet = this.ocx.Snapshot(lpSnapshotSavePath);
            return SnapshotRet;
        }
        
        /// <summary>
        /// SetDeviceName and SetChannelName return nothing and simply pass their strings to the
        /// control.
        /// </summary>
        public virtual void SetDeviceName(string lpDeviceName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDeviceName(lpDeviceName);
        }
        
        public virtual void SetChannelName(string lpChannelName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetChannelName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetChannelName(lpChannelName);
        }
        
        /// <summary>
        /// Returns the image settings for one channel as the control's raw string.
        /// </summary>
        public virtual string GetImageParam(int lChannelNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImageParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetImageParamRet = this.ocx.GetImageParam(lChannelNum);
            return GetImageParamRet;
        }
        
        /// <summary>
        /// Brightness, contrast, saturation and hue are forwarded with no range checks. The bool
        /// result comes straight from the control.
        /// </summary>
        public virtual bool SetImageParam(int lChannelNum, int lBrightness, int lContrast, int lSaturation, int lHue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetImageParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SetImageParamRet = this.ocx.SetImageParam(lChannelNum, lBrightness, lContrast, lSaturation, lHue);
            return SetImageParamRet;
        }
        
        /// <summary>
        /// Command, action and speed are passed as ints. Returns nothing, so only an exception from
        /// the call signals failure.
        /// </summary>
        public virtual void PTZControl(int lChannelNum, int lPTZCommand, int lAction, int lSpeed)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PTZControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PTZControl(lChannelNum, lPTZCommand, lAction, lSpeed);
        }
        
        /// <summary>
        /// Unlike PTZControl, this returns the control's int result.
        /// </summary>
        public virtual int PTZPresetControl(int lChannelNum, int lPTZPresetCommand, int lParam)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PTZPresetControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int PTZPresetControlRet = this.ocx.PTZPresetControl(lChannelNum, lPTZPresetCommand, lParam);
            return PTZPresetControlRet;
        }
        
        /// <summary>
        /// Has no parameters and works alongside StreamPlayStart only through the control's own
        /// state.
        /// </summary>
        public virtual bool StreamPlayStop()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StreamPlayStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool StreamPlayStopRet = this.ocx.StreamPlayStop();
            return StreamPlayStopRet;
        }
        
        /// <summary>
        /// Takes the same arguments as ConnectDevice but returns a string from the control rather
        /// than an int.
        /// </summary>
        public virtual string GetDeviceInfoOnServer(string lpDeviceID, string lpRegServerIP, int lPort, string lpUserName, string lpPassword)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceInfoOnServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetDeviceInfoOnServerRet = this.ocx.GetDeviceInfoOnServer(lpDeviceID, lpRegServerIP, lPort, lpUserName, lpPassword);
            return GetDeviceInfoOnServerRet;
        }
        
        /// <summary>
        /// OpenSound and CloseSound each return the control's bool and take no channel argument.
        /// </summary>
        public virtual bool OpenSound()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenSound", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool OpenSoundRet = this.ocx.OpenSound();
            return OpenSoundRet;
        }
        
        public virtual bool CloseSound()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseSound", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool CloseSoundRet = this.ocx.CloseSound();
            return CloseSoundRet;
        }
        
        /// <summary>
        /// Returns the control's int as is.
        /// </summary>
        public virtual int GetLinkType()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLinkType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int GetLinkTypeRet = this.ocx.GetLinkType();
            return GetLinkTypeRet;
        }
        
        /// <summary>
        /// Server address, port and credentials are forwarded, and the raw result string is
        /// returned.
        /// </summary>
        public virtual string GetServerInfo(string lpRegServerIP, int lPort, string lpUserName, string lpPassword)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetServerInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetServerInfoRet = this.ocx.GetServerInfo(lpRegServerIP, lPort, lpUserName, lpPassword);
            return GetServerInfoRet;
        }
        
        /// <summary>
        /// Takes no device argument and reports on whatever device the control holds.
        /// </summary>
        public virtual string GetDeviceStatus()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetDeviceStatusRet = this.ocx.GetDeviceStatus();
            return GetDeviceStatusRet;
        }
        
        /// <summary>
        /// Expects a handle kept by the caller from a download start call; the wrapper cannot check
        /// it.
        /// </summary>
        public virtual int StopDownloadFile(int lDownloadHandle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopDownloadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StopDownloadFileRet = this.ocx.StopDownloadFile(lDownloadHandle);
            return StopDownloadFileRet;
        }
        
        /// <summary>
        /// GetDownloadPos and VCSGetDownloadPos take the same handle type but call different
        /// control members, so a handle is passed to whichever the caller chooses.
        /// </summary>
        public virtual int GetDownloadPos(int lDownloadHandle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDownloadPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int GetDownloadPosRet = this.ocx.GetDownloadPos(lDownloadHandle);
            return GetDownloadPosRet;
        }
        
        /// <summary>
        /// Channel, file name, size and store path are forwarded, and the int from the control is
        /// returned for the caller to keep.
        /// </summary>
        public virtual int StartDownloadFile(int lChannelNumber, string lpFileName, int lFileSize, string lpStorePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartDownloadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StartDownloadFileRet = this.ocx.StartDownloadFile(lChannelNumber, lpFileName, lFileSize, lpStorePath);
            return StartDownloadFileRet;
        }
        
        /// <summary>
        /// Starts playback of a named file; the size is forwarded exactly as given.
        /// </summary>
        public virtual int StartPlaybackByFile(int lChannelNumber, string lpFileName, int lFileSize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartPlaybackByFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StartPlaybackByFileRet = this.ocx.StartPlaybackByFile(lChannelNumber, lpFileName, lFileSize);
            return StartPlaybackByFileRet;
        }
        
        /// <summary>
        /// lFileType picks which path the control returns, and the value is not checked here.
        /// </summary>
        public virtual string GetFileSavePath(int lFileType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileSavePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetFileSavePathRet = this.ocx.GetFileSavePath(lFileType);
            return GetFileSavePathRet;
        }
        
        /// <summary>
        /// The volume is forwarded without clamping to any range.
        /// </summary>
        public virtual bool SetVolume(int lVolume)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SetVolumeRet = this.ocx.SetVolume(lVolume);
            return SetVolumeRet;
        }
        
        /// <summary>
        /// The time strings are passed through unparsed, and the result string is returned raw.
        /// </summary>
        public virtual string PlaybackSearchFile(int lChannelNumber, int lFileType, string lpStartTime, string lpStopTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlaybackSearchFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string PlaybackSearchFileRet = this.ocx.PlaybackSearchFile(lChannelNumber, lFileType, lpStartTime, lpStopTime);
            return PlaybackSearchFileRet;
        }
        
        /// <summary>
        /// Uses the same int handle shape as GetDownloadPos.
        /// </summary>
        public virtual int VCSGetDownloadPos(int lDownloadHandle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VCSGetDownloadPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VCSGetDownloadPosRet = this.ocx.VCSGetDownloadPos(lDownloadHandle);
            return VCSGetDownloadPosRet;
        }
        
        /// <summary>
        /// The command string comes first here, followed by four generic int parameters.
        /// </summary>
        public virtual string GetDeviceConfig(string strConfigCmd, int lParam1, int lParam2, int lParam3, int lParam4)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetDeviceConfigRet = this.ocx.GetDeviceConfig(strConfigCmd, lParam1, lParam2, lParam3, lParam4);
            return GetDeviceConfigRet;
        }
        
        /// <summary>
        /// The XML payload comes before the command string, the reverse of GetDeviceConfig's order,
        /// so arguments must not be swapped when calling.
        /// </summary>
        public virtual int SetDeviceConfig(string strConfigParamXML, string strConfigCmd, int lParam1, int lParam2, int lParam3, int lParam4)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SetDeviceConfigRet = this.ocx.SetDeviceConfig(strConfigParamXML, strConfigCmd, lParam1, lParam2, lParam3, lParam4);
            return SetDeviceConfigRet;
        }
        
        /// <summary>
        /// FTP address, port, credentials and file name are forwarded in order; the int result is
        /// returned unchanged.
        /// </summary>
        public virtual int UpgradeDevice(string strFTPIP, int lFTPPort, string strFTPUserName, string strFTPUserPsw, string strUpgradeFileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpgradeDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int UpgradeDeviceRet = this.ocx.UpgradeDevice(strFTPIP, lFTPPort, strFTPUserName, strFTPUserPsw, strUpgradeFileName);
            return UpgradeDeviceRet;
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's int.
        /// </summary>
        public virtual int RebootDevice()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RebootDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int RebootDeviceRet = this.ocx.RebootDevice();
            return RebootDeviceRet;
        }
        
        /// <summary>
        /// Has no handle parameter, so it stops the playback the control is tracking.
        /// </summary>
        public virtual int StopPlaybackByFile()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopPlaybackByFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StopPlaybackByFileRet = this.ocx.StopPlaybackByFile();
            return StopPlaybackByFileRet;
        }
        
        /// <summary>
        /// The picture path is forwarded untouched, and the bool result is the control's.
        /// </summary>
        public virtual bool PlayBackSnapshot(string lpPicSavePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayBackSnapshot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool PlayBackSnapshotRet = this.ocx.PlayBackSnapshot(lpPicSavePath);
            return PlayBackSnapshotRet;
        }
        
        /// <summary>
        /// PlaybackControl and VCSPlaybackControl have the same signature and differ only in the
        /// control member they call.
        /// </summary>
        public virtual int PlaybackControl(int lControlCmd, int lParamIn)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlaybackControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int PlaybackControlRet = this.ocx.PlaybackControl(lControlCmd, lParamIn);
            return PlaybackControlRet;
        }
        
        public virtual int VCSPlaybackControl(int lControlCmd, int lParamIn)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VCSPlaybackControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VCSPlaybackControlRet = this.ocx.VCSPlaybackControl(lControlCmd, lParamIn);
            return VCSPlaybackControlRet;
        }
        
        /// <summary>
        /// Alarm server address, port and credentials are passed as given; the result string is
        /// returned raw.
        /// </summary>
        public virtual string GetAlarmSrvInfo(string lpAlarmSrvIP, int lAlarmSrvPort, string lpUserName, string lpPassword)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAlarmSrvInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetAlarmSrvInfoRet = this.ocx.GetAlarmSrvInfo(lpAlarmSrvIP, lAlarmSrvPort, lpUserName, lpPassword);
            return GetAlarmSrvInfoRet;
        }
        
        /// <summary>
        /// Both mode values are forwarded as ints, and nothing is returned.
        /// </summary>
        public virtual void SetActiveXShowMode(int lSetModeType, int lShowRectMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetActiveXShowMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetActiveXShowMode(lSetModeType, lShowRectMode);
        }
        
        /// <summary>
        /// Returns nothing; the bool is forwarded to the control.
        /// </summary>
        public virtual void IsSetAreaRect(bool bSetAreaRect)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsSetAreaRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.IsSetAreaRect(bSetAreaRect);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void ClearAllAreaRect()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearAllAreaRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearAllAreaRect();
        }
        
        /// <summary>
        /// Address and port are passed through, and the raw string comes back.
        /// </summary>
        public virtual string GetStreamSrvInfo(string lpStreamSrvIP, int lStreamSrvPort)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetStreamSrvInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetStreamSrvInfoRet = this.ocx.GetStreamSrvInfo(lpStreamSrvIP, lStreamSrvPort);
            return GetStreamSrvInfoRet;
        }
        
        /// <summary>
        /// GetAreaRect and SetAreaRect share one parameter list; the getter returns a string and
        /// the setter an int.
        /// </summary>
        public virtual string GetAreaRect(string strConfigCmd, int lParam1, int lParam2, int lParam3)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAreaRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetAreaRectRet = this.ocx.GetAreaRect(strConfigCmd, lParam1, lParam2, lParam3);
            return GetAreaRectRet;
        }
        
        /// <summary>
        /// Six arguments go out in order, including the lReserverd placeholder, which is forwarded
        /// as given.
        /// </summary>
        public virtual int SendUpdateInfo(string lpFTPIP, int lFTPPort, int lReserverd, string lpUserName, string lpPassword, string lpUpdateFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendUpdateInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SendUpdateInfoRet = this.ocx.SendUpdateInfo(lpFTPIP, lFTPPort, lReserverd, lpUserName, lpPassword, lpUpdateFile);
            return SendUpdateInfoRet;
        }
        
        public virtual int SetAreaRect(string strConfigCmd, int lParam1, int lParam2, int lParam3)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAreaRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SetAreaRectRet = this.ocx.SetAreaRect(strConfigCmd, lParam1, lParam2, lParam3);
            return SetAreaRectRet;
        }
        
        /// <summary>
        /// Takes no input and returns whatever path string the control produces.
        /// </summary>
        public virtual string ChangeSaveFilePath()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangeSaveFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ChangeSaveFilePathRet = this.ocx.ChangeSaveFilePath();
            return ChangeSaveFilePathRet;
        }
        
        /// <summary>
        /// Returns the control's string unparsed.
        /// </summary>
        public virtual string GetRegeditInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRegeditInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetRegeditInfoRet = this.ocx.GetRegeditInfo();
            return GetRegeditInfoRet;
        }
        
        /// <summary>
        /// SetPreviewPicPath, SetDownLoadPath and SetPlaybackPicPath each forward one path string
        /// and return nothing.
        /// </summary>
        public virtual void SetPreviewPicPath(string lpPreviewPicPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPreviewPicPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPreviewPicPath(lpPreviewPicPath);
        }
        
        public virtual void SetDownLoadPath(string lpDownLoadPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDownLoadPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDownLoadPath(lpDownLoadPath);
        }
        
        public virtual void SetPlaybackPicPath(string lpPlaybackPicPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlaybackPicPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPlaybackPicPath(lpPlaybackPicPath);
        }
        
        /// <summary>
        /// Returns the control's bool; the address text is not validated here.
        /// </summary>
        public virtual bool SetServerIP(string lpServerIP)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetServerIP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SetServerIPRet = this.ocx.SetServerIP(lpServerIP);
            return SetServerIPRet;
        }
        
        /// <summary>
        /// The XML string is forwarded without parsing.
        /// </summary>
        public virtual int SetAlarmGuardsStatus(string lpAlarmGuardsStateXML)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAlarmGuardsStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SetAlarmGuardsStatusRet = this.ocx.SetAlarmGuardsStatus(lpAlarmGuardsStateXML);
            return SetAlarmGuardsStatusRet;
        }
        
        /// <summary>
        /// Selection mode, log types, time range and maximum count are passed in order; the raw
        /// string is returned.
        /// </summary>
        public virtual string GetDeviceLog(int lSelectMode, int lMajorType, int lMinorType, string lpStartTime, string lpEndTime, int lMaxLogNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceLog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetDeviceLogRet = this.ocx.GetDeviceLog(lSelectMode, lMajorType, lMinorType, lpStartTime, lpEndTime, lMaxLogNum);
            return GetDeviceLogRet;
        }
        
        /// <summary>
        /// Has the same parameter list as StreamPlayStartByTCP but calls a different control
        /// member.
        /// </summary>
        public virtual int StreamPlayStart(string lpStreamServerIP, int lStreamServerPort, string lpDeviceID, int lChannelNum, int lStreamType, int lStreamSrvGetDvrStreamMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StreamPlayStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StreamPlayStartRet = this.ocx.StreamPlayStart(lpStreamServerIP, lStreamServerPort, lpDeviceID, lChannelNum, lStreamType, lStreamSrvGetDvrStreamMode);
            return StreamPlayStartRet;
        }
        
        /// <summary>
        /// Ten arguments are forwarded strictly by position, including lReserved and the
        /// credentials. Reordering any of them at a call site would send values to the wrong
        /// parameters without any compile error where types match.
        /// </summary>
        public virtual string GetAlarmLog(string lpAlarmSrvIP, int lAlarmSrvPort, int lReserved, string lpUserName, string lpUserPwd, string lpDeviceID, int lAlarmType, string lpStartTime, string lpEndTime, int lMaxAlarmLogNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAlarmLog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetAlarmLogRet = this.ocx.GetAlarmLog(lpAlarmSrvIP, lAlarmSrvPort, lReserved, lpUserName, lpUserPwd, lpDeviceID, lAlarmType, lpStartTime, lpEndTime, lMaxAlarmLogNum);
            return GetAlarmLogRet;
        }
        
        /// <summary>
        /// Same inputs as ConnectDevice, routed to a different control member.
        /// </summary>
        public virtual int ConnectDeviceByACS(string lpDeviceID, string lpRegServerIP, int lPort, string lpUserName, string lpPassword)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectDeviceByACS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ConnectDeviceByACSRet = this.ocx.ConnectDeviceByACS(lpDeviceID, lpRegServerIP, lPort, lpUserName, lpPassword);
            return ConnectDeviceByACSRet;
        }
        
        /// <summary>
        /// Forwards one string and returns nothing.
        /// </summary>
        public virtual void SetDeviceInfoForShow(string lpDeviceInfo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceInfoForShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDeviceInfoForShow(lpDeviceInfo);
        }
        
        /// <summary>
        /// Takes the int the caller kept from SubscribeAllGPS; the wrapper does not remember
        /// subscription ids.
        /// </summary>
        public virtual void UnSubscribeGPS(int lAlarmUsrID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnSubscribeGPS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnSubscribeGPS(lAlarmUsrID);
        }
        
        /// <summary>
        /// Returns the control's int, which the caller must keep in order to pass it to
        /// UnSubscribeGPS later.
        /// </summary>
        public virtual int SubscribeAllGPS(string lpAlarmSrvIP, int lAlarmSrvPort, string lpUserName, string lpUserPassword, int lReserved)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubscribeAllGPS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SubscribeAllGPSRet = this.ocx.SubscribeAllGPS(lpAlarmSrvIP, lAlarmSrvPort, lpUserName, lpUserPassword, lReserved);
            return SubscribeAllGPSRet;
        }
        
        /// <summary>
        /// Channel and type are forwarded, and VoiceTalkStop takes no handle.
        /// </summary>
        public virtual int VoiceTalkStart(int lVoiceChan, int lVoiceType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VoiceTalkStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VoiceTalkStartRet = this.ocx.VoiceTalkStart(lVoiceChan, lVoiceType);
            return VoiceTalkStartRet;
        }
        
        /// <summary>
        /// Returns the control's bool.
        /// </summary>
        public virtual bool VoiceTalkStop()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VoiceTalkStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool VoiceTalkStopRet = this.ocx.VoiceTalkStop();
            return VoiceTalkStopRet;
        }
        
        /// <summary>
        /// Shares its parameter list with StreamPlayStart; StreamPlayStopByTCP pairs with it only
        /// by name.
        /// </summary>
        public virtual int StreamPlayStartByTCP(string lpStreamSrvIP, int lStreamSrvPort, string lpDeviceID, int lChannelNum, int lStreamType, int lStreamSrvGetDvrStreamMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StreamPlayStartByTCP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StreamPlayStartByTCPRet = this.ocx.StreamPlayStartByTCP(lpStreamSrvIP, lStreamSrvPort, lpDeviceID, lChannelNum, lStreamType, lStreamSrvGetDvrStreamMode);
            return StreamPlayStartByTCPRet;
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's bool.
        /// </summary>
        public virtual bool StreamPlayStopByTCP()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StreamPlayStopByTCP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool StreamPlayStopByTCPRet = this.ocx.StreamPlayStopByTCP();
            return StreamPlayStopByTCPRet;
        }
        
        /// <summary>
        /// The time value is forwarded without unit conversion or range check.
        /// </summary>
        public virtual void SetReconnectTime(int time)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReconnectTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReconnectTime(time);
        }
        
        /// <summary>
        /// Returns the int that UnSubscribeAlarm expects later; the caller holds it, not this
        /// class.
        /// </summary>
        public virtual int SubscribeAllAlarm(string lpAlarmSrvIP, int lAlarmSrvPort, string lpUserName, string lpUserPassword, int lReserved)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubscribeAllAlarm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SubscribeAllAlarmRet = this.ocx.SubscribeAllAlarm(lpAlarmSrvIP, lAlarmSrvPort, lpUserName, lpUserPassword, lReserved);
            return SubscribeAllAlarmRet;
        }
        
        /// <summary>
        /// Returns nothing, so an unknown id gives no feedback unless the call throws.
        /// </summary>
        public virtual void UnSubscribeAlarm(int lAlarmUsrID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnSubscribeAlarm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnSubscribeAlarm(lAlarmUsrID);
        }
        
        /// <summary>
        /// Device name, channel and path are forwarded; StopRecord takes no handle.
        /// </summary>
        public virtual int StartRecord(string lpDeviceName, int lChannelNumber, string lpRecordPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StartRecordRet = this.ocx.StartRecord(lpDeviceName, lChannelNumber, lpRecordPath);
            return StartRecordRet;
        }
        
        /// <summary>
        /// Returns the control's int.
        /// </summary>
        public virtual int StopRecord()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StopRecordRet = this.ocx.StopRecord();
            return StopRecordRet;
        }
        
        /// <summary>
        /// Returns nothing; the path is passed on as given.
        /// </summary>
        public virtual void SetRecordPath(string lpRecordPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRecordPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRecordPath(lpRecordPath);
        }
        
        /// <summary>
        /// Forwards the int and returns the control's int.
        /// </summary>
        public virtual int SetDeviceNetLine(int lDeviceNetLine)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceNetLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SetDeviceNetLineRet = this.ocx.SetDeviceNetLine(lDeviceNetLine);
            return SetDeviceNetLineRet;
        }
        
        /// <summary>
        /// Passes the int in and returns the control's int result.
        /// </summary>
        public virtual int GetUserAuthority(int lUserAuthority)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAuthority", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int GetUserAuthorityRet = this.ocx.GetUserAuthority(lUserAuthority);
            return GetUserAuthorityRet;
        }
        
        /// <summary>
        /// Also registered as the about-box delegate in the constructor, so it is reached both
        /// directly and through the base class.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Address, port and lReserved go out, and the returned int is what NotifyUnSubscribe
        /// takes.
        /// </summary>
        public virtual int NotifySubscribe(string bstrACSIP, int lACSPort, int lReserved)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NotifySubscribe", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int NotifySubscribeRet = this.ocx.NotifySubscribe(bstrACSIP, lACSPort, lReserved);
            return NotifySubscribeRet;
        }
        
        /// <summary>
        /// Expects the value returned by NotifySubscribe.
        /// </summary>
        public virtual void NotifyUnSubscribe(int lSubscribe)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NotifyUnSubscribe", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NotifyUnSubscribe(lSubscribe);
        }
        
        /// <summary>
        /// ocx is not cleared afterwards, so later calls still pass the null guard and reach the
        /// control.
        /// </summary>
        public virtual void Destroy()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Destroy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Destroy();
        }
        
        /// <summary>
        /// Seconds are forwarded as given, and the int result is returned.
        /// </summary>
        public virtual int SetBufferCtrlTime(int lSeconds)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBufferCtrlTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SetBufferCtrlTimeRet = this.ocx.SetBufferCtrlTime(lSeconds);
            return SetBufferCtrlTimeRet;
        }
        
        /// <summary>
        /// URL, client name, transfer method, credentials and time range are forwarded in order.
        /// VCSStopPlayBackByTime takes nothing, so it does not refer to this call's result.
        /// </summary>
        public virtual int VCSStartPlayBackByTime(string lpUrl, string lpClientName, int lTransmethod, string lpDevAccount, string lpPwd, string lpStartTime, string lpStopTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VCSStartPlayBackByTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VCSStartPlayBackByTimeRet = this.ocx.VCSStartPlayBackByTime(lpUrl, lpClientName, lTransmethod, lpDevAccount, lpPwd, lpStartTime, lpStopTime);
            return VCSStartPlayBackByTimeRet;
        }
        
        /// <summary>
        /// Returns the control's int.
        /// </summary>
        public virtual int VCSStopPlayBackByTime()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VCSStopPlayBackByTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VCSStopPlayBackByTimeRet = this.ocx.VCSStopPlayBackByTime();
            return VCSStopPlayBackByTimeRet;
        }
        
        /// <summary>
        /// Nine arguments are passed by position, with the size and store path placed after the
        /// time range.
        /// </summary>
        public virtual int VCSStartDownLoadByTime(string lpUrl, string lpClientName, int lTransmethod, string lpDevAccount, string lpPwd, string lpStartTime, string lpStopTime, int lFileSize, string lpStorePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VCSStartDownLoadByTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VCSStartDownLoadByTimeRet = this.ocx.VCSStartDownLoadByTime(lpUrl, lpClientName, lTransmethod, lpDevAccount, lpPwd, lpStartTime, lpStopTime, lFileSize, lpStorePath);
            return VCSStartDownLoadByTimeRet;
        }
        
        /// <summary>
        /// Takes a session int that the caller must have kept; the wrapper stores none.
        /// </summary>
        public virtual int VCSStopDownloadByTime(int lDownloadSession)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VCSStopDownloadByTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VCSStopDownloadByTimeRet = this.ocx.VCSStopDownloadByTime(lDownloadSession);
            return VCSStopDownloadByTimeRet;
        }
        
        /// <summary>
        /// Id, level, confirmation flag and text are forwarded in order.
        /// </summary>
        public virtual int SendMessageInfo(string szInfoID, int uInfoLevel, int uNeedConfirm, string szInfo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendMessageInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SendMessageInfoRet = this.ocx.SendMessageInfo(szInfoID, uInfoLevel, uNeedConfirm, szInfo);
            return SendMessageInfoRet;
        }
        
        /// <summary>
        /// Returns the raw shape string; SetIDSShapeInfo takes polygon and direction strings in its
        /// place.
        /// </summary>
        public virtual string GetIDSShapeInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDSShapeInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string GetIDSShapeInfoRet = this.ocx.GetIDSShapeInfo();
            return GetIDSShapeInfoRet;
        }
        
        /// <summary>
        /// Both strings are forwarded unparsed.
        /// </summary>
        public virtual int SetIDSShapeInfo(string lpPolygon, string lpDirection)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetIDSShapeInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SetIDSShapeInfoRet = this.ocx.SetIDSShapeInfo(lpPolygon, lpDirection);
            return SetIDSShapeInfoRet;
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's int.
        /// </summary>
        public virtual int ClearAllShapes()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearAllShapes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ClearAllShapesRet = this.ocx.ClearAllShapes();
            return ClearAllShapesRet;
        }
        
        /// <summary>
        /// lShow is forwarded as an int, not a bool, so any value reaches the control.
        /// </summary>
        public virtual int SetPlayInfoShow(int lShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlayInfoShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int SetPlayInfoShowRet = this.ocx.SetPlayInfoShow(lShow);
            return SetPlayInfoShowRet;
        }
        
        /// <summary>
        /// Server, port, device id and channel are forwarded; StopVoiceListen takes no arguments.
        /// </summary>
        public virtual int StartVoiceListen(string lpStreamServerIP, int lStreamServerPort, string lpDeviceID, int lChannelNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartVoiceListen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int StartVoiceListenRet = this.ocx.StartVoiceListen(lpStreamServerIP, lStreamServerPort, lpDeviceID, lChannelNum);
            return StartVoiceListenRet;
        }
        
        /// <summary>
        /// Returns nothing.
        /// </summary>
        public virtual void StopVoiceListen()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopVoiceListen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopVoiceListen();
        }
        
        /// <summary>
        /// Both ints are forwarded, and there is no result to check.
        /// </summary>
        public virtual void EnableOptions(int lOptionType, int lEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableOptions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableOptions(lOptionType, lEnable);
        }
        
        /// <summary>
        /// Builds the multicaster first, because it is the sink handed to the cookie, then connects
        /// it to the control's _DPpvsguardEvents source through ocx. Any exception is swallowed: if
        /// ocx is still null or the connection fails, eventMulticaster may be set while cookie
        /// stays null, and none of the public events will fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxPpvsguardEventMulticaster(this);
                // ConnectionPointCookie connects the sink to the connection point for the given
                // event interface; building it is what makes callbacks start flowing.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PPVSGUARDLib._DPpvsguardEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Disconnects the event connection. If CreateSink never assigned cookie, the resulting
        /// NullReferenceException is caught, so detaching without a working sink does nothing.
        /// cookie is not reset afterwards.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Takes the underlying object from GetOcx and casts it to _DPpvsguard. If the cast throws,
        /// the exception is swallowed and ocx stays null, so the failure shows up later as
        /// InvalidActiveXStateException from the first method call.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((PPVSGUARDLib._DPpvsguard)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can fire it. The null check makes raising with
        /// no subscribers a no-op, and the cast of e to EventArgs does not change the object.
        /// </summary>
        internal void RaiseOnSelectWindow(object sender, System.EventArgs e)
        {
            if ((this.SelectWindow != null))
            {
                this.SelectWindow(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Passes sender and e on unchanged. Handlers run synchronously on the thread that calls
        /// this method.
        /// </summary>
        internal void RaiseOnMaxWindow(object sender, System.EventArgs e)
        {
            if ((this.MaxWindow != null))
            {
                this.MaxWindow(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same pattern: it fires only when at least one handler is attached.
        /// </summary>
        internal void RaiseOnFullScreenWindow(object sender, System.EventArgs e)
        {
            if ((this.FullScreenWindow != null))
            {
                this.FullScreenWindow(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// With no subscribers, the callback is dropped silently.
        /// </summary>
        internal void RaiseOnNormalWindow(object sender, System.EventArgs e)
        {
            if ((this.NormalWindow != null))
            {
                this.NormalWindow(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// The cast is to the argument's own type, so handlers receive the very object passed in.
        /// </summary>
        internal void RaiseOnMousePTZControl(object sender, _DPpvsguardEvents_MousePTZControlEvent e)
        {
            if ((this.MousePTZControl != null))
            {
                this.MousePTZControl(sender, ((_DPpvsguardEvents_MousePTZControlEvent)(e)));
            }
        }
        
        /// <summary>
        /// Relays the menu callback with plain EventArgs.
        /// </summary>
        internal void RaiseOnPopMenuCloseRealPlay(object sender, System.EventArgs e)
        {
            if ((this.PopMenuCloseRealPlay != null))
            {
                this.PopMenuCloseRealPlay(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same relay pattern, with no data beyond sender and e.
        /// </summary>
        internal void RaiseOnPopMenuSnapShot(object sender, System.EventArgs e)
        {
            if ((this.PopMenuSnapShot != null))
            {
                this.PopMenuSnapShot(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Does nothing when PopMenuOpenSound has no handlers.
        /// </summary>
        internal void RaiseOnPopMenuOpenSound(object sender, System.EventArgs e)
        {
            if ((this.PopMenuOpenSound != null))
            {
                this.PopMenuOpenSound(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same relay pattern as the other menu events.
        /// </summary>
        internal void RaiseOnPopMenuCloseAllRealPlay(object sender, System.EventArgs e)
        {
            if ((this.PopMenuCloseAllRealPlay != null))
            {
                this.PopMenuCloseAllRealPlay(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Relays the callback with plain EventArgs; handlers get no device data through it.
        /// </summary>
        internal void RaiseOnInsertDeviceInfo(object sender, System.EventArgs e)
        {
            if ((this.InsertDeviceInfo != null))
            {
                this.InsertDeviceInfo(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Passes the GPS argument object through unchanged; GPSComeEx has its own raise method.
        /// </summary>
        internal void RaiseOnGPSCome(object sender, _DPpvsguardEvents_GPSComeEvent e)
        {
            if ((this.GPSCome != null))
            {
                this.GPSCome(sender, ((_DPpvsguardEvents_GPSComeEvent)(e)));
            }
        }
        
        /// <summary>
        /// Handlers see exactly the alarm argument instance passed in, so changes one handler makes
        /// to it are visible to later handlers.
        /// </summary>
        internal void RaiseOnAlarmCome(object sender, _DPpvsguardEvents_AlarmComeEvent e)
        {
            if ((this.AlarmCome != null))
            {
                this.AlarmCome(sender, ((_DPpvsguardEvents_AlarmComeEvent)(e)));
            }
        }
        
        /// <summary>
        /// Same pass-through, for NotifyCome.
        /// </summary>
        internal void RaiseOnNotifyCome(object sender, _DPpvsguardEvents_NotifyComeEvent e)
        {
            if ((this.NotifyCome != null))
            {
                this.NotifyCome(sender, ((_DPpvsguardEvents_NotifyComeEvent)(e)));
            }
        }
        
        /// <summary>
        /// Kept separate from RaiseOnGPSCome because the two events use different delegate and
        /// argument types.
        /// </summary>
        internal void RaiseOnGPSComeEx(object sender, _DPpvsguardEvents_GPSComeExEvent e)
        {
            if ((this.GPSComeEx != null))
            {
                this.GPSComeEx(sender, ((_DPpvsguardEvents_GPSComeExEvent)(e)));
            }
        }
        
        /// <summary>
        /// Passes the IDSOperCome argument through unchanged.
        /// </summary>
        internal void RaiseOnIDSOperCome(object sender, _DPpvsguardEvents_IDSOperComeEvent e)
        {
            if ((this.IDSOperCome != null))
            {
                this.IDSOperCome(sender, ((_DPpvsguardEvents_IDSOperComeEvent)(e)));
            }
        }
        
        /// <summary>
        /// Relays the callback with plain EventArgs.
        /// </summary>
        internal void RaiseOnPopMenuControlRecord(object sender, System.EventArgs e)
        {
            if ((this.PopMenuControlRecord != null))
            {
                this.PopMenuControlRecord(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same no-payload relay pattern.
        /// </summary>
        internal void RaiseOnPBDownloadRecord(object sender, System.EventArgs e)
        {
            if ((this.PBDownloadRecord != null))
            {
                this.PBDownloadRecord(sender, ((System.EventArgs)(e)));
            }
        }
        
        /// <summary>
        /// The flow argument object reaches handlers without copying.
        /// </summary>
        internal void RaiseOnFlowStatistics(object sender, _DPpvsguardEvents_FlowStatisticsEvent e)
        {
            if ((this.FlowStatistics != null))
            {
                this.FlowStatistics(sender, ((_DPpvsguardEvents_FlowStatisticsEvent)(e)));
            }
        }
        
        /// <summary>
        /// Fires NotifyOperation only when it has subscribers.
        /// </summary>
        internal void RaiseOnNotifyOperation(object sender, _DPpvsguardEvents_NotifyOperationEvent e)
        {
            if ((this.NotifyOperation != null))
            {
                this.NotifyOperation(sender, ((_DPpvsguardEvents_NotifyOperationEvent)(e)));
            }
        }
        
        /// <summary>
        /// Passes the status-code argument through unchanged.
        /// </summary>
        internal void RaiseOnStatusCodeNotify(object sender, _DPpvsguardEvents_StatusCodeNotifyEvent e)
        {
            if ((this.StatusCodeNotify != null))
            {
                this.StatusCodeNotify(sender, ((_DPpvsguardEvents_StatusCodeNotifyEvent)(e)));
            }
        }
        
        /// <summary>
        /// The last relay; it follows the same null-check-then-invoke pattern as every RaiseOn
        /// method above.
        /// </summary>
        internal void RaiseOnPostGPSByPlayBack(object sender, _DPpvsguardEvents_PostGPSByPlayBackEvent e)
        {
            if ((this.PostGPSByPlayBack != null))
            {
                this.PostGPSByPlayBack(sender, ((_DPpvsguardEvents_PostGPSByPlayBackEvent)(e)));
            }
        }
    }
}
