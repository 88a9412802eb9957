/*
 * Receives the DxrOcxLib._DDxrOcxEvents callbacks and forwards each one to an AxDxrOcx parent as a
 * .NET event. Every callback packs its arguments, in the same order, into the matching
 * _DDxrOcxEvents_*Event object. The one callback without arguments uses a plain EventArgs instead.
 * Each object goes to the parent's RaiseOn method of the same event name, with the parent itself
 * as sender. The parent reference is the only state and is fixed at construction, so it must be
 * non-null before any callback arrives, or that callback throws a NullReferenceException.
 */
using System;
using System.Runtime.InteropServices;

namespace AxDxrOcxLib
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so COM sees this class
	/// only through the _DDxrOcxEvents interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxDxrOcxEventMulticaster : DxrOcxLib._DDxrOcxEvents
	{
		/// <summary>
		/// Stores the parent without checking it, so a null parent only shows up later, as an
		/// exception inside the first callback.
		/// </summary>
		public AxDxrOcxEventMulticaster(AxDxrOcx parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The callbacks are virtual so a subclass can change forwarding for one event; an override
		/// that skips the base call stops that event from reaching the parent.
		/// </summary>
		public virtual void OnTitleButtonClick(uint nChannelID, uint nButtonID)
		{
			_DDxrOcxEvents_OnTitleButtonClickEvent e = new _DDxrOcxEvents_OnTitleButtonClickEvent(nChannelID, nButtonID);
			this.parent.RaiseOnOnTitleButtonClick(this.parent, e);
		}

		public virtual void OnOnlineVehicleChanged(string strVehicleID, int nState, int nCameraCount)
		{
			_DDxrOcxEvents_OnOnlineVehicleChangedEvent e = new _DDxrOcxEvents_OnOnlineVehicleChangedEvent(strVehicleID, nState, nCameraCount);
			this.parent.RaiseOnOnOnlineVehicleChanged(this.parent, e);
		}

		public virtual void OnGetOnlineVehicleListOver(string strOnlineVehicleList)
		{
			_DDxrOcxEvents_OnGetOnlineVehicleListOverEvent e = new _DDxrOcxEvents_OnGetOnlineVehicleListOverEvent(strOnlineVehicleList);
			this.parent.RaiseOnOnGetOnlineVehicleListOver(this.parent, e);
		}

		public virtual void OnGetMediaCfgInfoOver(string strClientToMsIP, int nClientToMsPort, string strVehToMsIP, int nVehToMsPort, int nDuration)
		{
			_DDxrOcxEvents_OnGetMediaCfgInfoOverEvent e = new _DDxrOcxEvents_OnGetMediaCfgInfoOverEvent(strClientToMsIP, nClientToMsPort, strVehToMsIP, nVehToMsPort, nDuration);
			this.parent.RaiseOnOnGetMediaCfgInfoOver(this.parent, e);
		}

		public virtual void OnConnectMediaServerOver(bool bIsSuccess, int nErrCode)
		{
			_DDxrOcxEvents_OnConnectMediaServerOverEvent e = new _DDxrOcxEvents_OnConnectMediaServerOverEvent(bIsSuccess, nErrCode);
			this.parent.RaiseOnOnConnectMediaServerOver(this.parent, e);
		}

		/// <summary>
		/// This is the only callback with no arguments, so it sends a new plain EventArgs rather
		/// than a dedicated event object.
		/// </summary>
		public virtual void OnDisconnectMediaServer()
		{
			EventArgs e = new EventArgs();
			this.parent.RaiseOnOnDisconnectMediaServer(this.parent, e);
		}

		public virtual void OnDxrOcxError(int nErrorCode, string strErrorText)
		{
			_DDxrOcxEvents_OnDxrOcxErrorEvent e = new _DDxrOcxEvents_OnDxrOcxErrorEvent(nErrorCode, strErrorText);
			this.parent.RaiseOnOnDxrOcxError(this.parent, e);
		}

		public virtual void OnDxrOcxPrompt(int nCode, string strPrompt)
		{
			_DDxrOcxEvents_OnDxrOcxPromptEvent e = new _DDxrOcxEvents_OnDxrOcxPromptEvent(nCode, strPrompt);
			this.parent.RaiseOnOnDxrOcxPrompt(this.parent, e);
		}

		public virtual void OnClickScreen(int nScreenID)
		{
			_DDxrOcxEvents_OnClickScreenEvent e = new _DDxrOcxEvents_OnClickScreenEvent(nScreenID);
			this.parent.RaiseOnOnClickScreen(this.parent, e);
		}

		public virtual void OnReceiveVehicleStatus(string strVehicleStatus)
		{
			_DDxrOcxEvents_OnReceiveVehicleStatusEvent e = new _DDxrOcxEvents_OnReceiveVehicleStatusEvent(strVehicleStatus);
			this.parent.RaiseOnOnReceiveVehicleStatus(this.parent, e);
		}

		public virtual void OnSetGpsParamOver(string strVehicleID, int nResult)
		{
			_DDxrOcxEvents_OnSetGpsParamOverEvent e = new _DDxrOcxEvents_OnSetGpsParamOverEvent(strVehicleID, nResult);
			this.parent.RaiseOnOnSetGpsParamOver(this.parent, e);
		}

		/// <summary>
		/// This callback carries the same outcome as OnConnectMediaServerOver plus the server IP
		/// and port, and it goes through its own RaiseOn method rather than the one
		/// OnConnectMediaServerOver uses.
		/// </summary>
		public virtual void OnConnectMediaServerOverEx(string strIP, int nPort, bool bSucc, int nErrCode)
		{
			_DDxrOcxEvents_OnConnectMediaServerOverExEvent e = new _DDxrOcxEvents_OnConnectMediaServerOverExEvent(strIP, nPort, bSucc, nErrCode);
			this.parent.RaiseOnOnConnectMediaServerOverEx(this.parent, e);
		}

		public virtual void OnDisconnectMediaServerEx(string strIP, int nPort)
		{
			_DDxrOcxEvents_OnDisconnectMediaServerExEvent e = new _DDxrOcxEvents_OnDisconnectMediaServerExEvent(strIP, nPort);
			this.parent.RaiseOnOnDisconnectMediaServerEx(this.parent, e);
		}

		public virtual void OnQueryHistoryMediaListOver(int nResult, string strMediaList)
		{
			_DDxrOcxEvents_OnQueryHistoryMediaListOverEvent e = new _DDxrOcxEvents_OnQueryHistoryMediaListOverEvent(nResult, strMediaList);
			this.parent.RaiseOnOnQueryHistoryMediaListOver(this.parent, e);
		}

		public virtual void OnOnlineVehicleChangedEx(string strVehCode, uint nTermID, int nState, int nCameraCount)
		{
			_DDxrOcxEvents_OnOnlineVehicleChangedExEvent e = new _DDxrOcxEvents_OnOnlineVehicleChangedExEvent(strVehCode, nTermID, nState, nCameraCount);
			this.parent.RaiseOnOnOnlineVehicleChangedEx(this.parent, e);
		}

		public virtual void OnDownloadHistoryMediaOver(string strVehCode, uint nTermID, bool bIsSuccess, int nErrCode, string strFile)
		{
			_DDxrOcxEvents_OnDownloadHistoryMediaOverEvent e = new _DDxrOcxEvents_OnDownloadHistoryMediaOverEvent(strVehCode, nTermID, bIsSuccess, nErrCode, strFile);
			this.parent.RaiseOnOnDownloadHistoryMediaOver(this.parent, e);
		}

		/// <summary>
		/// The unsigned progress value is passed through unchanged; no range is checked here.
		/// </summary>
		public virtual void OnDownLoadProgress(uint progress)
		{
			_DDxrOcxEvents_OnDownLoadProgressEvent e = new _DDxrOcxEvents_OnDownLoadProgressEvent(progress);
			this.parent.RaiseOnOnDownLoadProgress(this.parent, e);
		}

		/// <summary>
		/// Set once in the constructor and used as both the target and the sender of every
		/// forwarded event.
		/// </summary>
		private AxDxrOcx parent;
	}
}
