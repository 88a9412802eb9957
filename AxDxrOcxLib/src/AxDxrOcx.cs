/*
 * Hosts an ActiveX control in Windows Forms. Each public method forwards its arguments to the
 * control's _DDxrOcx interface held in ocx and casts the result back, after first throwing
 * InvalidActiveXStateException if ocx is still null. AttachInterfaces must set ocx before
 * CreateSink uses it: CreateSink builds an AxDxrOcxEventMulticaster over this wrapper and
 * registers it at the control's _DDxrOcxEvents connection point, and DetachSink later unregisters
 * it through the saved cookie. Subscribers attach through public events whose add and remove
 * accessors update private delegate fields with a compare-and-swap loop. The internal RaiseOnOn
 * methods invoke those fields whenever they are non-null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace AxDxrOcxLib
{
	/// <summary>
	/// DesignTimeVisible lets the designer show the control. ClsidAttribute names the COM class,
	/// whose GUID must match the string given to the base constructor. DefaultEvent makes
	/// OnTitleButtonClick the event the designer wires up by default, so renaming that event means
	/// changing this string too.
	/// </summary>
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{6a4d7ca5-03b1-4a5b-97c2-a24ae5a87ea9}")]
	[DefaultEvent("OnTitleButtonClick")]
	public class AxDxrOcx : ActiveXHost.AxDeviceHost
	{
		/// <summary>
		/// Typed interface to the running control. It is null until AttachInterfaces casts GetOcx
		/// successfully, and every public method checks it before forwarding.
		/// </summary>
		private DxrOcxLib._DDxrOcx ocx;
		/// <summary>
		/// Sink built in CreateSink around this wrapper. It is the object registered with the
		/// control's connection point.
		/// </summary>
		private AxDxrOcxEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle to the connection-point registration. DetachSink disconnects through it, and it
		/// stays null if CreateSink threw before assigning it.
		/// </summary>
		private ConnectionPointCookie cookie;
		/// <summary>
		/// Backing delegates for the custom events declared further down, one per event. Each holds
		/// the combined handler list and is null when nothing is subscribed. Only its event's add
		/// and remove accessors write it; its Raise method reads it.
		/// </summary>
		private _DDxrOcxEvents_OnTitleButtonClickEventHandler OnTitleButtonClickEvent;
		private _DDxrOcxEvents_OnOnlineVehicleChangedEventHandler OnOnlineVehicleChangedEvent;
		private _DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler OnGetOnlineVehicleListOverEvent;
		private _DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler OnGetMediaCfgInfoOverEvent;
		private _DDxrOcxEvents_OnConnectMediaServerOverEventHandler OnConnectMediaServerOverEvent;
		/// <summary>
		/// Plain EventHandler instead of a generated handler type, so OnDisconnectMediaServer
		/// subscribers receive an EventArgs with no event-specific data.
		/// </summary>
		private System.EventHandler OnDisconnectMediaServerEvent;
		private _DDxrOcxEvents_OnDxrOcxErrorEventHandler OnDxrOcxErrorEvent;
		private _DDxrOcxEvents_OnDxrOcxPromptEventHandler OnDxrOcxPromptEvent;
		private _DDxrOcxEvents_OnClickScreenEventHandler OnClickScreenEvent;
		private _DDxrOcxEvents_OnReceiveVehicleStatusEventHandler OnReceiveVehicleStatusEvent;
		private _DDxrOcxEvents_OnSetGpsParamOverEventHandler OnSetGpsParamOverEvent;
		private _DDxrOcxEvents_OnConnectMediaServerOverExEventHandler OnConnectMediaServerOverExEvent;
		private _DDxrOcxEvents_OnDisconnectMediaServerExEventHandler OnDisconnectMediaServerExEvent;
		private _DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler OnQueryHistoryMediaListOverEvent;
		private _DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler OnOnlineVehicleChangedExEvent;
		private _DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler OnDownloadHistoryMediaOverEvent;
		private _DDxrOcxEvents_OnDownLoadProgressEventHandler OnDownLoadProgressEvent;
		/// <summary>
		/// Passes the control's class id, matching the ClsidAttribute above without braces, to the
		/// base host.
		/// </summary>
		public AxDxrOcx() : base("6a4d7ca5-03b1-4a5b-97c2-a24ae5a87ea9")
		{
			// Registers AboutBox as the host's About-box callback. Because AboutBox checks ocx,
			// invoking that callback before the control is attached throws
			// InvalidActiveXStateException.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Every public method from here down has this shape. When ocx is null it throws
		/// InvalidActiveXStateException with its own name and ActiveXInvokeKind.MethodInvoke;
		/// otherwise it calls the same-named method on ocx and casts the result to its declared
		/// return type. Keep the name string equal to the method name when adding methods, since
		/// that string is what the exception reports.
		/// </summary>
		public virtual bool IsShowTopCtrlBar()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsShowTopCtrlBar", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsShowTopCtrlBar();
		}

		/// <summary>
		/// Forwards the vehicle name as given. The wrapper adds no validation, so null or empty
		/// strings reach the control unchanged.
		/// </summary>
		public virtual bool OpenFtpDownloadHistoryWnd(string strVehicleName)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("OpenFtpDownloadHistoryWnd", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.OpenFtpDownloadHistoryWnd(strVehicleName);
		}

		/// <summary>
		/// Only forwards the call. The wrapper keeps no connection state, so IsConnected below
		/// always asks the control rather than a cached flag.
		/// </summary>
		public virtual void DisconnectMediaServer()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("DisconnectMediaServer", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.DisconnectMediaServer();
		}

		public virtual bool IsConnected()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsConnected", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsConnected();
		}

		/// <summary>
		/// Returns an unsigned id. Callers storing it in an int need an explicit conversion, and
		/// ids above int.MaxValue would not fit.
		/// </summary>
		public virtual uint GetScreenTermID(int nScreenID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetScreenTermID", AxHost.ActiveXInvokeKind.MethodInvoke); return (uint)ocx.GetScreenTermID(nScreenID);
		}

		/// <summary>
		/// The begin and end times pass through as strings with no parsing here, so their format is
		/// whatever the control accepts. Note that nCameraID is uint here, while GetCameraID and
		/// SetCameraName use int.
		/// </summary>
		public virtual bool DownloadHistoryMedia(string strVehID, string strBeginTime, string strEndTime, uint nCameraID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("DownloadHistoryMedia", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.DownloadHistoryMedia(strVehID, strBeginTime, strEndTime, nCameraID);
		}

		/// <summary>
		/// All three settings are forwarded together in one call, so changing one of them means
		/// passing the other two again.
		/// </summary>
		public virtual void SetSnapParas(bool bNeedUpload, string strUploadPath, string strCompanyName)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetSnapParas", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetSnapParas(bNeedUpload, strUploadPath, strCompanyName);
		}

		/// <summary>
		/// Returns the control's int result unchanged. The wrapper does not interpret it.
		/// </summary>
		public virtual int canceldownload()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("canceldownload", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.canceldownload();
		}

		/// <summary>
		/// Also the target of the delegate registered in the constructor, so the same null check
		/// guards the designer's About action.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.AboutBox();
		}

		/// <summary>
		/// The play state is a raw int from the control, and this class defines no constants for
		/// its values.
		/// </summary>
		public virtual int GetPlayState()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetPlayState", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.GetPlayState();
		}

		public virtual void OpenSD()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("OpenSD", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.OpenSD();
		}

		/// <summary>
		/// The path is passed through as given. The wrapper neither checks that the file exists nor
		/// remembers it.
		/// </summary>
		public virtual void OpenFile(string strFile)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.OpenFile(strFile);
		}

		/// <summary>
		/// Play, Pause, Stop and FastGo take no channel argument, unlike NetPlay and NetStop below,
		/// which take a channel id.
		/// </summary>
		public virtual void Play()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Play", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.Play();
		}

		public virtual void Pause()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Pause", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.Pause();
		}

		public virtual void Stop()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.Stop();
		}

		public virtual void FastGo()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("FastGo", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.FastGo();
		}

		/// <summary>
		/// The DateTime is handed straight to the control, with no time-zone conversion or rounding
		/// in the wrapper.
		/// </summary>
		public virtual void SetPlayTime(System.DateTime dtTime)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetPlayTime", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetPlayTime(dtTime);
		}

		public virtual System.DateTime GetPlayTime()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetPlayTime", AxHost.ActiveXInvokeKind.MethodInvoke); return (System.DateTime)ocx.GetPlayTime();
		}

		/// <summary>
		/// The wrapper stores no full-screen flag. Read the state back through IsFullScreen, which
		/// asks the control.
		/// </summary>
		public virtual void FullScreen(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.FullScreen(bYes);
		}

		public virtual void Snap()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Snap", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.Snap();
		}

		/// <summary>
		/// All three parameters are ref, so the control can write back into the caller's time, byte
		/// and length variables. Note that pOutData is declared as a single byte, not an array.
		/// </summary>
		public virtual void GetSnapData(ref System.DateTime pOutTime, ref System.Byte pOutData, ref int pOutDataLen)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetSnapData", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.GetSnapData(ref pOutTime, ref pOutData, ref pOutDataLen);
		}

		public virtual void EnableSound(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("EnableSound", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.EnableSound(bYes);
		}

		/// <summary>
		/// The mode is forwarded unchecked; no range is enforced here.
		/// </summary>
		public virtual void AudioPlayMode(int nMode)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AudioPlayMode", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.AudioPlayMode(nMode);
		}

		public virtual void PrintDcrTime(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintDcrTime", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.PrintDcrTime(bYes);
		}

		public virtual void UseDefCtrlPane(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("UseDefCtrlPane", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.UseDefCtrlPane(bYes);
		}

		public virtual int GetActiveChannel()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetActiveChannel", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.GetActiveChannel();
		}

		/// <summary>
		/// Returns the control's int result unchanged. The five arguments map in order onto the
		/// control's NetOpen, with the channel id second.
		/// </summary>
		public virtual int NetOpen(string strDeviceID, int nChannelID, string strServerIP, int nServerPort, int nLocPort)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("NetOpen", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.NetOpen(strDeviceID, nChannelID, strServerIP, nServerPort, nLocPort);
		}

		/// <summary>
		/// Closes by channel id and returns the control's bool result. NetCloseAll below takes no
		/// id.
		/// </summary>
		public virtual bool NetClose(int nChannelID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("NetClose", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.NetClose(nChannelID);
		}

		public virtual bool NetCloseAll()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("NetCloseAll", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.NetCloseAll();
		}

		public virtual bool NetPlay(int nChannelID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("NetPlay", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.NetPlay(nChannelID);
		}

		public virtual bool NetStop(int nChannelID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("NetStop", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.NetStop(nChannelID);
		}

		public virtual bool NetStopAll()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("NetStopAll", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.NetStopAll();
		}

		public virtual bool IsFullScreen()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsFullScreen();
		}

		public virtual void ReDraw()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReDraw", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.ReDraw();
		}

		/// <summary>
		/// Forwards the channel id and file name and returns the control's bool result. The wrapper
		/// does not create directories or check the name.
		/// </summary>
		public virtual bool SnapToFile(int nChannelID, string strFileName)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SnapToFile", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.SnapToFile(nChannelID, strFileName);
		}

		/// <summary>
		/// Unlike GetActiveChannel, which returns an int, this returns the control's bool result
		/// for the change.
		/// </summary>
		public virtual bool SetActiveChannel(int nChnlID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetActiveChannel", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.SetActiveChannel(nChnlID);
		}

		public virtual void SetSubTitle(int nChannelID, string strText)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetSubTitle", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetSubTitle(nChannelID, strText);
		}

		/// <summary>
		/// The button id is forwarded without a range check.
		/// </summary>
		public virtual void ShowTitleButton(int nChannelID, int nButtonID, bool bShow)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowTitleButton", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.ShowTitleButton(nChannelID, nButtonID, bShow);
		}

		/// <summary>
		/// Four image paths, in the order strNormal, strMouseOn, strBtnDown, strUnEnable, are
		/// forwarded together for one channel and button.
		/// </summary>
		public virtual void SetTitleButtonPicture(int nChannelID, int nButtonID, string strNormal, string strMouseOn, string strBtnDown, string strUnEnable)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetTitleButtonPicture", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetTitleButtonPicture(nChannelID, nButtonID, strNormal, strMouseOn, strBtnDown, strUnEnable);
		}

		public virtual void CmdGetOnlineVehicleList()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetOnlineVehicleList", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.CmdGetOnlineVehicleList();
		}

		public virtual int GetCameraCount(string strVehID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCameraCount", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.GetCameraCount(strVehID);
		}

		public virtual int ConnectMediaServer(string strIP, int nPort)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectMediaServer", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.ConnectMediaServer(strIP, nPort);
		}

		public virtual void CmdGetMediaCfgInfo()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetMediaCfgInfo", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.CmdGetMediaCfgInfo();
		}

		/// <summary>
		/// The ref string is passed in and may be replaced by the control, so the caller's variable
		/// can come back holding a different value.
		/// </summary>
		public virtual void GetOnlineVehicleList(ref string strVehIDList)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetOnlineVehicleList", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.GetOnlineVehicleList(ref strVehIDList);
		}

		/// <summary>
		/// Two inputs by value, then three ref outputs the control can fill: strVehToMsIP,
		/// nVehToMsPort and nDuration.
		/// </summary>
		public virtual void GetMediaCfgInfo(string strClientToMsIP, int nClientToMsPort, ref string strVehToMsIP, ref int nVehToMsPort, ref int nDuration)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetMediaCfgInfo", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.GetMediaCfgInfo(strClientToMsIP, nClientToMsPort, ref strVehToMsIP, ref nVehToMsPort, ref nDuration);
		}

		public virtual bool RegisterAllCompose()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("RegisterAllCompose", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.RegisterAllCompose();
		}

		public virtual void ShowSingleChannel(int nChannelID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowSingleChannel", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.ShowSingleChannel(nChannelID);
		}

		public virtual void ShowAllChannel()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowAllChannel", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.ShowAllChannel();
		}

		/// <summary>
		/// Eight int and string arguments forwarded in order. Compared with NetOpen, this adds
		/// nCameraID after the channel id, and nBeginTime and nDuration at the end.
		/// </summary>
		public virtual int NetOpenEx(string strDeviceID, int nChannelID, int nCameraID, string strServerIP, int nServerPort, int nLocPort, int nBeginTime, int nDuration)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("NetOpenEx", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.NetOpenEx(strDeviceID, nChannelID, nCameraID, strServerIP, nServerPort, nLocPort, nBeginTime, nDuration);
		}

		public virtual void SetTitle(int nChannelID, string strText)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetTitle", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetTitle(nChannelID, strText);
		}

		public virtual int GetCameraID(int nChannelID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCameraID", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.GetCameraID(nChannelID);
		}

		public virtual int GetChannelCount()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetChannelCount", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.GetChannelCount();
		}

		/// <summary>
		/// Both arguments are ref, so the control writes the error code and text into the caller's
		/// variables.
		/// </summary>
		public virtual void GetLastError(ref int pErrorCode, ref string strErrorText)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLastError", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.GetLastError(ref pErrorCode, ref strErrorText);
		}

		public virtual void UseDefaultPrompt(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("UseDefaultPrompt", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.UseDefaultPrompt(bYes);
		}

		/// <summary>
		/// The result is cast to string; a null from the control comes back as null.
		/// </summary>
		public virtual string GetVehID(int nChannelID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetVehID", AxHost.ActiveXInvokeKind.MethodInvoke); return (string)ocx.GetVehID(nChannelID);
		}

		public virtual int NetGetPlayState(int nChannelID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("NetGetPlayState", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.NetGetPlayState(nChannelID);
		}

		public virtual void ShowVideoOnly(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowVideoOnly", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.ShowVideoOnly(bYes);
		}

		/// <summary>
		/// The count goes straight to the control. The wrapper does not compare it with
		/// GetChannelCount.
		/// </summary>
		public virtual void SetScreenCount(int nCount)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetScreenCount", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetScreenCount(nCount);
		}

		public virtual void CmdVehicleStatus(string strVehCode)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdVehicleStatus", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.CmdVehicleStatus(strVehCode);
		}

		/// <summary>
		/// The interval is forwarded as an int, with no unit or range applied here.
		/// </summary>
		public virtual void CmdSetGpsParam(string strVehCode, bool bEnableGpsInfo, int nInterval)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdSetGpsParam", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.CmdSetGpsParam(strVehCode, bEnableGpsInfo, nInterval);
		}

		public virtual void EnableAutoSaveVedio(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("EnableAutoSaveVedio", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.EnableAutoSaveVedio(bYes);
		}

		public virtual bool IsEnableAutoSaveVedio()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsEnableAutoSaveVedio", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsEnableAutoSaveVedio();
		}

		public virtual bool IsVehOnLine(string strVehicleID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsVehOnLine", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsVehOnLine(strVehicleID);
		}

		public virtual bool IsAccOn(string strVehicleID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsAccOn", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsAccOn(strVehicleID);
		}

		public virtual int GetFlowControlState(string strVehicleID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetFlowControlState", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.GetFlowControlState(strVehicleID);
		}

		/// <summary>
		/// All four arguments are forwarded unchanged, and the control's int result is returned as
		/// is.
		/// </summary>
		public virtual int LoginMediaServer(string strIP, int nPort, string strUserName, string strPassWord)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("LoginMediaServer", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.LoginMediaServer(strIP, nPort, strUserName, strPassWord);
		}

		public virtual bool IsEnableVedioPlay(string strVehicleID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsEnableVedioPlay", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsEnableVedioPlay(strVehicleID);
		}

		public virtual void SetWorkPath(string strWorkPath)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetWorkPath", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetWorkPath(strWorkPath);
		}

		public virtual void SelectVehicle(string strVehicleID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelectVehicle", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SelectVehicle(strVehicleID);
		}

		/// <summary>
		/// Same ref-string pattern as GetOnlineVehicleList: the caller's variable may be replaced.
		/// </summary>
		public virtual void GetMediaServerList(ref string strMsList)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetMediaServerList", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.GetMediaServerList(ref strMsList);
		}

		public virtual string GetCfgFile()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCfgFile", AxHost.ActiveXInvokeKind.MethodInvoke); return (string)ocx.GetCfgFile();
		}

		public virtual string GetCtrlVersion()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCtrlVersion", AxHost.ActiveXInvokeKind.MethodInvoke); return (string)ocx.GetCtrlVersion();
		}

		public virtual void SetUIModeDefault()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetUIModeDefault", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetUIModeDefault();
		}

		public virtual void SetUIModeRemoteHistory()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetUIModeRemoteHistory", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetUIModeRemoteHistory();
		}

		/// <summary>
		/// Both masks are ushort, so each carries at most 16 bits. The time strings go through
		/// unparsed, as in DownloadHistoryMedia.
		/// </summary>
		public virtual void QueryHistoryMediaList(string strVehID, string strBeginTime, string strEndTime, ushort nVideoChannelMask, ushort nAudioChannelMask)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("QueryHistoryMediaList", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.QueryHistoryMediaList(strVehID, strBeginTime, strEndTime, nVideoChannelMask, nAudioChannelMask);
		}

		public virtual void SetCameraName(int nCameraID, string strCameraName)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetCameraName", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetCameraName(nCameraID, strCameraName);
		}

		public virtual string GetCameraName(int nCameraID)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCameraName", AxHost.ActiveXInvokeKind.MethodInvoke); return (string)ocx.GetCameraName(nCameraID);
		}

		/// <summary>
		/// The wrapper holds no cursor. Any position shared between MoveFirstVehicle and
		/// GetNextVehicle lives inside the control, not here.
		/// </summary>
		public virtual bool MoveFirstVehicle(bool bQueryAllVeh)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("MoveFirstVehicle", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.MoveFirstVehicle(bQueryAllVeh);
		}

		/// <summary>
		/// The string is ref, so the control can write vehicle text into the caller's variable
		/// alongside the bool result.
		/// </summary>
		public virtual bool GetNextVehicle(ref string strVehInfo)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetNextVehicle", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.GetNextVehicle(ref strVehInfo);
		}

		public virtual int GetOnlineVehicleCount()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetOnlineVehicleCount", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.GetOnlineVehicleCount();
		}

		/// <summary>
		/// Looks up by a uint id, while GetVehInfoByVehCode below takes a string code. Both return
		/// bool and write their text into a ref string.
		/// </summary>
		public virtual bool GetVehicleInfo(uint nVehID, ref string strVehInfo)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetVehicleInfo", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.GetVehicleInfo(nVehID, ref strVehInfo);
		}

		public virtual int GetAllVehicleCount()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetAllVehicleCount", AxHost.ActiveXInvokeKind.MethodInvoke); return (int)ocx.GetAllVehicleCount();
		}

		public virtual bool GetVehInfoByVehCode(string strVehCode, ref string strVehInfo)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetVehInfoByVehCode", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.GetVehInfoByVehCode(strVehCode, ref strVehInfo);
		}

		public virtual void ShowMapWnd(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowMapWnd", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.ShowMapWnd(bYes);
		}

		public virtual bool IsShowVideoOnly()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsShowVideoOnly", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsShowVideoOnly();
		}

		public virtual bool IsShowMapWnd()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsShowMapWnd", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsShowMapWnd();
		}

		public virtual void ShowSpeedChartWnd(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowSpeedChartWnd", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.ShowSpeedChartWnd(bYes);
		}

		public virtual bool IsShowSpeedChartWnd()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsShowSpeedChartWnd", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsShowSpeedChartWnd();
		}

		public virtual void ShowEventWnd(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowEventWnd", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.ShowEventWnd(bYes);
		}

		public virtual bool IsShowEventWnd()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsShowEventWnd", AxHost.ActiveXInvokeKind.MethodInvoke); return (bool)ocx.IsShowEventWnd();
		}

		/// <summary>
		/// The speed is unsigned here and in GetChartMaxSpeed, so negative values cannot be passed.
		/// </summary>
		public virtual void SetChartMaxSpeed(uint nSpeed)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetChartMaxSpeed", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.SetChartMaxSpeed(nSpeed);
		}

		public virtual uint GetChartMaxSpeed()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetChartMaxSpeed", AxHost.ActiveXInvokeKind.MethodInvoke); return (uint)ocx.GetChartMaxSpeed();
		}

		/// <summary>
		/// Last of the forwarding methods. Its query counterpart, IsShowTopCtrlBar, is declared at
		/// the top of the class.
		/// </summary>
		public virtual void ShowTopCtrlBar(bool bYes)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowTopCtrlBar", AxHost.ActiveXInvokeKind.MethodInvoke); ocx.ShowTopCtrlBar(bYes);
		}

		/// <summary>
		/// Builds the multicaster around this wrapper and registers it at the control's
		/// _DDxrOcxEvents connection point. It needs ocx to be set already, so it relies on
		/// AttachInterfaces running first.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxDxrOcxEventMulticaster(this);
				// If this throws, the catch below discards the exception and cookie keeps its old
				// value, so no control events reach subscribers.
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(DxrOcxLib._DDxrOcxEvents));
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Disconnects the sink from the connection point. If cookie is null, the
		/// NullReferenceException is caught like any other exception.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Casts the object from GetOcx to _DDxrOcx. If the cast throws, the exception is discarded
		/// and ocx keeps its previous value, null on first attach, which makes every public method
		/// throw InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (DxrOcxLib._DDxrOcx)GetOcx();
			}
			catch(Exception)
			{
			}
		}


		/// <summary>
		/// Adds a handler with a lock-free retry loop instead of a lock. Each pass combines the
		/// last list it saw with value, and CompareExchange stores the result only if the field
		/// still holds that list. CompareExchange returns what the field actually held; if that
		/// differs, another thread changed it meanwhile, so the loop repeats from the newer list.
		/// Example: threads A and B both read null, A stores h1, B's exchange finds h1 instead of
		/// null, gets h1 back, retries, and stores h1 then h2.
		/// </summary>
		public event _DDxrOcxEvents_OnTitleButtonClickEventHandler OnTitleButtonClick
		{
			add
			{
				// Snapshot of the field. Each retry replaces it with the value CompareExchange
				// found.
				_DDxrOcxEvents_OnTitleButtonClickEventHandler current = this.OnTitleButtonClickEvent;
				_DDxrOcxEvents_OnTitleButtonClickEventHandler comparand;
				do
				{
					comparand = current;
					// Delegate.Combine builds a new delegate and leaves comparand unchanged, so a
					// failed exchange discards only updated. Combine(null, h) yields h and
					// Combine(list, null) yields list, so adding null changes nothing.
					_DDxrOcxEvents_OnTitleButtonClickEventHandler updated = (_DDxrOcxEvents_OnTitleButtonClickEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnTitleButtonClickEvent, updated, comparand);
				} while (current != comparand);
			}
			// Removal uses the same retry loop with Delegate.Remove, which drops the last
			// occurrence of value from the list. If value was never added, Remove returns the list
			// unchanged, the exchange succeeds, and the loop ends. Removing the only handler
			// leaves null, after which RaiseOnOnTitleButtonClick does nothing.
			remove
			{
				_DDxrOcxEvents_OnTitleButtonClickEventHandler current = this.OnTitleButtonClickEvent;
				_DDxrOcxEvents_OnTitleButtonClickEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnTitleButtonClickEventHandler updated = (_DDxrOcxEvents_OnTitleButtonClickEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnTitleButtonClickEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same add and remove scheme as OnTitleButtonClick, over OnOnlineVehicleChangedEvent. A
		/// handler added twice is called twice per event and needs two removals before it stops.
		/// </summary>
		public event _DDxrOcxEvents_OnOnlineVehicleChangedEventHandler OnOnlineVehicleChanged
		{
			add
			{
				_DDxrOcxEvents_OnOnlineVehicleChangedEventHandler current = this.OnOnlineVehicleChangedEvent;
				_DDxrOcxEvents_OnOnlineVehicleChangedEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnOnlineVehicleChangedEventHandler updated = (_DDxrOcxEvents_OnOnlineVehicleChangedEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnOnlineVehicleChangedEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnOnlineVehicleChangedEventHandler current = this.OnOnlineVehicleChangedEvent;
				_DDxrOcxEvents_OnOnlineVehicleChangedEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnOnlineVehicleChangedEventHandler updated = (_DDxrOcxEvents_OnOnlineVehicleChangedEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnOnlineVehicleChangedEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme. Handlers run in the order they were added, because Combine appends value
		/// after the existing list.
		/// </summary>
		public event _DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler OnGetOnlineVehicleListOver
		{
			add
			{
				_DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler current = this.OnGetOnlineVehicleListOverEvent;
				_DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler updated = (_DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnGetOnlineVehicleListOverEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler current = this.OnGetOnlineVehicleListOverEvent;
				_DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler updated = (_DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnGetOnlineVehicleListOverEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme. When the field is null on entry and no other thread intervenes, the first
		/// pass stores value itself and exits.
		/// </summary>
		public event _DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler OnGetMediaCfgInfoOver
		{
			add
			{
				_DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler current = this.OnGetMediaCfgInfoOverEvent;
				_DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler updated = (_DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnGetMediaCfgInfoOverEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler current = this.OnGetMediaCfgInfoOverEvent;
				_DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler updated = (_DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnGetMediaCfgInfoOverEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme over OnConnectMediaServerOverEvent. The Ex event further down has its own
		/// field and delegate type, so subscribing to one does not subscribe to the other.
		/// </summary>
		public event _DDxrOcxEvents_OnConnectMediaServerOverEventHandler OnConnectMediaServerOver
		{
			add
			{
				_DDxrOcxEvents_OnConnectMediaServerOverEventHandler current = this.OnConnectMediaServerOverEvent;
				_DDxrOcxEvents_OnConnectMediaServerOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnConnectMediaServerOverEventHandler updated = (_DDxrOcxEvents_OnConnectMediaServerOverEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnConnectMediaServerOverEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnConnectMediaServerOverEventHandler current = this.OnConnectMediaServerOverEvent;
				_DDxrOcxEvents_OnConnectMediaServerOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnConnectMediaServerOverEventHandler updated = (_DDxrOcxEvents_OnConnectMediaServerOverEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnConnectMediaServerOverEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme, using System.EventHandler. This is the only event in the class that does
		/// not use a generated _DDxrOcxEvents handler type.
		/// </summary>
		public event System.EventHandler OnDisconnectMediaServer
		{
			add
			{
				System.EventHandler current = this.OnDisconnectMediaServerEvent;
				System.EventHandler comparand;
				do
				{
					comparand = current;
					System.EventHandler updated = (System.EventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDisconnectMediaServerEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				System.EventHandler current = this.OnDisconnectMediaServerEvent;
				System.EventHandler comparand;
				do
				{
					comparand = current;
					System.EventHandler updated = (System.EventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDisconnectMediaServerEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme. The loop never blocks; under contention it just retries once for each
		/// concurrent change it lost to.
		/// </summary>
		public event _DDxrOcxEvents_OnDxrOcxErrorEventHandler OnDxrOcxError
		{
			add
			{
				_DDxrOcxEvents_OnDxrOcxErrorEventHandler current = this.OnDxrOcxErrorEvent;
				_DDxrOcxEvents_OnDxrOcxErrorEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnDxrOcxErrorEventHandler updated = (_DDxrOcxEvents_OnDxrOcxErrorEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDxrOcxErrorEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnDxrOcxErrorEventHandler current = this.OnDxrOcxErrorEvent;
				_DDxrOcxEvents_OnDxrOcxErrorEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnDxrOcxErrorEventHandler updated = (_DDxrOcxEvents_OnDxrOcxErrorEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDxrOcxErrorEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme. Delegates are immutable and the field is replaced as a whole, so a Raise
		/// method running during an add or remove sees either the old list or the new one, never a
		/// mix.
		/// </summary>
		public event _DDxrOcxEvents_OnDxrOcxPromptEventHandler OnDxrOcxPrompt
		{
			add
			{
				_DDxrOcxEvents_OnDxrOcxPromptEventHandler current = this.OnDxrOcxPromptEvent;
				_DDxrOcxEvents_OnDxrOcxPromptEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnDxrOcxPromptEventHandler updated = (_DDxrOcxEvents_OnDxrOcxPromptEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDxrOcxPromptEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnDxrOcxPromptEventHandler current = this.OnDxrOcxPromptEvent;
				_DDxrOcxEvents_OnDxrOcxPromptEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnDxrOcxPromptEventHandler updated = (_DDxrOcxEvents_OnDxrOcxPromptEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDxrOcxPromptEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme over OnClickScreenEvent. Events that arrive before anyone subscribes are
		/// dropped by the Raise method, so subscribe before the control can fire them.
		/// </summary>
		public event _DDxrOcxEvents_OnClickScreenEventHandler OnClickScreen
		{
			add
			{
				_DDxrOcxEvents_OnClickScreenEventHandler current = this.OnClickScreenEvent;
				_DDxrOcxEvents_OnClickScreenEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnClickScreenEventHandler updated = (_DDxrOcxEvents_OnClickScreenEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnClickScreenEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnClickScreenEventHandler current = this.OnClickScreenEvent;
				_DDxrOcxEvents_OnClickScreenEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnClickScreenEventHandler updated = (_DDxrOcxEvents_OnClickScreenEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnClickScreenEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme over OnReceiveVehicleStatusEvent. The Raise method passes its
		/// _DDxrOcxEvents_OnReceiveVehicleStatusEvent argument through untouched.
		/// </summary>
		public event _DDxrOcxEvents_OnReceiveVehicleStatusEventHandler OnReceiveVehicleStatus
		{
			add
			{
				_DDxrOcxEvents_OnReceiveVehicleStatusEventHandler current = this.OnReceiveVehicleStatusEvent;
				_DDxrOcxEvents_OnReceiveVehicleStatusEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnReceiveVehicleStatusEventHandler updated = (_DDxrOcxEvents_OnReceiveVehicleStatusEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnReceiveVehicleStatusEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnReceiveVehicleStatusEventHandler current = this.OnReceiveVehicleStatusEvent;
				_DDxrOcxEvents_OnReceiveVehicleStatusEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnReceiveVehicleStatusEventHandler updated = (_DDxrOcxEvents_OnReceiveVehicleStatusEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnReceiveVehicleStatusEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme over OnSetGpsParamOverEvent.
		/// </summary>
		public event _DDxrOcxEvents_OnSetGpsParamOverEventHandler OnSetGpsParamOver
		{
			add
			{
				_DDxrOcxEvents_OnSetGpsParamOverEventHandler current = this.OnSetGpsParamOverEvent;
				_DDxrOcxEvents_OnSetGpsParamOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnSetGpsParamOverEventHandler updated = (_DDxrOcxEvents_OnSetGpsParamOverEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnSetGpsParamOverEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnSetGpsParamOverEventHandler current = this.OnSetGpsParamOverEvent;
				_DDxrOcxEvents_OnSetGpsParamOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnSetGpsParamOverEventHandler updated = (_DDxrOcxEvents_OnSetGpsParamOverEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnSetGpsParamOverEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme, with its own field and delegate type, separate from
		/// OnConnectMediaServerOver.
		/// </summary>
		public event _DDxrOcxEvents_OnConnectMediaServerOverExEventHandler OnConnectMediaServerOverEx
		{
			add
			{
				_DDxrOcxEvents_OnConnectMediaServerOverExEventHandler current = this.OnConnectMediaServerOverExEvent;
				_DDxrOcxEvents_OnConnectMediaServerOverExEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnConnectMediaServerOverExEventHandler updated = (_DDxrOcxEvents_OnConnectMediaServerOverExEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnConnectMediaServerOverExEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnConnectMediaServerOverExEventHandler current = this.OnConnectMediaServerOverExEvent;
				_DDxrOcxEvents_OnConnectMediaServerOverExEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnConnectMediaServerOverExEventHandler updated = (_DDxrOcxEvents_OnConnectMediaServerOverExEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnConnectMediaServerOverExEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme. It differs from OnDisconnectMediaServer in both field and delegate type,
		/// and carries _DDxrOcxEvents_OnDisconnectMediaServerExEvent arguments instead of
		/// EventArgs.
		/// </summary>
		public event _DDxrOcxEvents_OnDisconnectMediaServerExEventHandler OnDisconnectMediaServerEx
		{
			add
			{
				_DDxrOcxEvents_OnDisconnectMediaServerExEventHandler current = this.OnDisconnectMediaServerExEvent;
				_DDxrOcxEvents_OnDisconnectMediaServerExEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnDisconnectMediaServerExEventHandler updated = (_DDxrOcxEvents_OnDisconnectMediaServerExEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDisconnectMediaServerExEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnDisconnectMediaServerExEventHandler current = this.OnDisconnectMediaServerExEvent;
				_DDxrOcxEvents_OnDisconnectMediaServerExEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnDisconnectMediaServerExEventHandler updated = (_DDxrOcxEvents_OnDisconnectMediaServerExEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDisconnectMediaServerExEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme over OnQueryHistoryMediaListOverEvent.
		/// </summary>
		public event _DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler OnQueryHistoryMediaListOver
		{
			add
			{
				_DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler current = this.OnQueryHistoryMediaListOverEvent;
				_DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler updated = (_DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnQueryHistoryMediaListOverEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler current = this.OnQueryHistoryMediaListOverEvent;
				_DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler updated = (_DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnQueryHistoryMediaListOverEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme over OnOnlineVehicleChangedExEvent, separate from the field used by
		/// OnOnlineVehicleChanged.
		/// </summary>
		public event _DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler OnOnlineVehicleChangedEx
		{
			add
			{
				_DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler current = this.OnOnlineVehicleChangedExEvent;
				_DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler updated = (_DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnOnlineVehicleChangedExEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler current = this.OnOnlineVehicleChangedExEvent;
				_DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler updated = (_DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnOnlineVehicleChangedExEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Same scheme over OnDownloadHistoryMediaOverEvent.
		/// </summary>
		public event _DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler OnDownloadHistoryMediaOver
		{
			add
			{
				_DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler current = this.OnDownloadHistoryMediaOverEvent;
				_DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler updated = (_DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDownloadHistoryMediaOverEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler current = this.OnDownloadHistoryMediaOverEvent;
				_DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler updated = (_DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDownloadHistoryMediaOverEvent, updated, comparand);
				} while (current != comparand);
			}
		}

		/// <summary>
		/// Last event using this scheme. Nothing here generates these members, so a new event needs
		/// its own private field, an accessor pair written the same way, and a matching internal
		/// Raise method.
		/// </summary>
		public event _DDxrOcxEvents_OnDownLoadProgressEventHandler OnDownLoadProgress
		{
			add
			{
				_DDxrOcxEvents_OnDownLoadProgressEventHandler current = this.OnDownLoadProgressEvent;
				_DDxrOcxEvents_OnDownLoadProgressEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnDownLoadProgressEventHandler updated = (_DDxrOcxEvents_OnDownLoadProgressEventHandler)System.Delegate.Combine(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDownLoadProgressEvent, updated, comparand);
				} while (current != comparand);
			}
			remove
			{
				_DDxrOcxEvents_OnDownLoadProgressEventHandler current = this.OnDownLoadProgressEvent;
				_DDxrOcxEvents_OnDownLoadProgressEventHandler comparand;
				do
				{
					comparand = current;
					_DDxrOcxEvents_OnDownLoadProgressEventHandler updated = (_DDxrOcxEvents_OnDownLoadProgressEventHandler)System.Delegate.Remove(comparand, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.OnDownLoadProgressEvent, updated, comparand);
				} while (current != comparand);
			}
		}



		/// <summary>
		/// Hands an incoming event to subscribers. If the backing field is non-null, it invokes the
		/// whole list synchronously on the calling thread, in subscription order. If a handler
		/// throws, the remaining handlers do not run and the exception propagates to whoever called
		/// this method. With no subscribers, the event is dropped.
		/// </summary>
		internal void RaiseOnOnTitleButtonClick(object sender, _DDxrOcxEvents_OnTitleButtonClickEvent e)
		{
			if (OnTitleButtonClickEvent != null)
				OnTitleButtonClickEvent(sender, e);
		}

		/// <summary>
		/// Same pattern for OnOnlineVehicleChanged, forwarding sender and e exactly as received.
		/// </summary>
		internal void RaiseOnOnOnlineVehicleChanged(object sender, _DDxrOcxEvents_OnOnlineVehicleChangedEvent e)
		{
			if (OnOnlineVehicleChangedEvent != null)
				OnOnlineVehicleChangedEvent(sender, e);
		}

		internal void RaiseOnOnGetOnlineVehicleListOver(object sender, _DDxrOcxEvents_OnGetOnlineVehicleListOverEvent e)
		{
			if (OnGetOnlineVehicleListOverEvent != null)
				OnGetOnlineVehicleListOverEvent(sender, e);
		}

		/// <summary>
		/// Same pattern. Nothing is queued, so a slow handler delays whoever called this method.
		/// </summary>
		internal void RaiseOnOnGetMediaCfgInfoOver(object sender, _DDxrOcxEvents_OnGetMediaCfgInfoOverEvent e)
		{
			if (OnGetMediaCfgInfoOverEvent != null)
				OnGetMediaCfgInfoOverEvent(sender, e);
		}

		internal void RaiseOnOnConnectMediaServerOver(object sender, _DDxrOcxEvents_OnConnectMediaServerOverEvent e)
		{
			if (OnConnectMediaServerOverEvent != null)
				OnConnectMediaServerOverEvent(sender, e);
		}

		/// <summary>
		/// Passes the EventArgs through unchanged to OnDisconnectMediaServer subscribers.
		/// </summary>
		internal void RaiseOnOnDisconnectMediaServer(object sender, System.EventArgs e)
		{
			if (OnDisconnectMediaServerEvent != null)
				OnDisconnectMediaServerEvent(sender, e);
		}

		/// <summary>
		/// Error events reach subscribers only if one is attached; otherwise they are dropped here
		/// like the rest.
		/// </summary>
		internal void RaiseOnOnDxrOcxError(object sender, _DDxrOcxEvents_OnDxrOcxErrorEvent e)
		{
			if (OnDxrOcxErrorEvent != null)
				OnDxrOcxErrorEvent(sender, e);
		}

		internal void RaiseOnOnDxrOcxPrompt(object sender, _DDxrOcxEvents_OnDxrOcxPromptEvent e)
		{
			if (OnDxrOcxPromptEvent != null)
				OnDxrOcxPromptEvent(sender, e);
		}

		/// <summary>
		/// Same pattern for OnClickScreen.
		/// </summary>
		internal void RaiseOnOnClickScreen(object sender, _DDxrOcxEvents_OnClickScreenEvent e)
		{
			if (OnClickScreenEvent != null)
				OnClickScreenEvent(sender, e);
		}

		internal void RaiseOnOnReceiveVehicleStatus(object sender, _DDxrOcxEvents_OnReceiveVehicleStatusEvent e)
		{
			if (OnReceiveVehicleStatusEvent != null)
				OnReceiveVehicleStatusEvent(sender, e);
		}

		internal void RaiseOnOnSetGpsParamOver(object sender, _DDxrOcxEvents_OnSetGpsParamOverEvent e)
		{
			if (OnSetGpsParamOverEvent != null)
				OnSetGpsParamOverEvent(sender, e);
		}

		internal void RaiseOnOnConnectMediaServerOverEx(object sender, _DDxrOcxEvents_OnConnectMediaServerOverExEvent e)
		{
			if (OnConnectMediaServerOverExEvent != null)
				OnConnectMediaServerOverExEvent(sender, e);
		}

		/// <summary>
		/// Same pattern for the Ex disconnect event, using its own field rather than
		/// OnDisconnectMediaServerEvent.
		/// </summary>
		internal void RaiseOnOnDisconnectMediaServerEx(object sender, _DDxrOcxEvents_OnDisconnectMediaServerExEvent e)
		{
			if (OnDisconnectMediaServerExEvent != null)
				OnDisconnectMediaServerExEvent(sender, e);
		}

		internal void RaiseOnOnQueryHistoryMediaListOver(object sender, _DDxrOcxEvents_OnQueryHistoryMediaListOverEvent e)
		{
			if (OnQueryHistoryMediaListOverEvent != null)
				OnQueryHistoryMediaListOverEvent(sender, e);
		}

		/// <summary>
		/// Same pattern for OnOnlineVehicleChangedEx.
		/// </summary>
		internal void RaiseOnOnOnlineVehicleChangedEx(object sender, _DDxrOcxEvents_OnOnlineVehicleChangedExEvent e)
		{
			if (OnOnlineVehicleChangedExEvent != null)
				OnOnlineVehicleChangedExEvent(sender, e);
		}

		internal void RaiseOnOnDownloadHistoryMediaOver(object sender, _DDxrOcxEvents_OnDownloadHistoryMediaOverEvent e)
		{
			if (OnDownloadHistoryMediaOverEvent != null)
				OnDownloadHistoryMediaOverEvent(sender, e);
		}

		/// <summary>
		/// Last Raise method. Like the others it is internal, so only code in this assembly, or one
		/// granted access to its internals, can fire the public events.
		/// </summary>
		internal void RaiseOnOnDownLoadProgress(object sender, _DDxrOcxEvents_OnDownLoadProgressEvent e)
		{
			if (OnDownLoadProgressEvent != null)
				OnDownLoadProgressEvent(sender, e);
		}
	}
}
