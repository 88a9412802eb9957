/*
 * Receives callbacks from the hosted DxrOcx control through its _DDxrOcxEvents event interface and
 * forwards each one to the owning AxDxrOcx wrapper. Each callback packs its COM arguments into a
 * matching event-args object, or into EventArgs.Empty when there are none. It then hands that
 * object to the wrapper's corresponding RaiseOnOn method. The class holds no state besides the
 * wrapper reference, and it does nothing until it is registered as the control's event sink.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace AxDxrOcxLib
{
	/// <summary>
	/// AutoDispatch and ComVisible expose the class to COM through IDispatch, so the control's
	/// connection point can call these methods late-bound.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[ComVisible(true)]
	public class AxDxrOcxEventMulticaster : DxrOcxLib._DDxrOcxEvents
	{
		/// <summary>
		/// This is the owner whose events are raised. It is set once in the constructor and
		/// dereferenced by every callback, so it must not be null.
		/// </summary>
		private AxDxrOcx parent;

		public AxDxrOcxEventMulticaster(AxDxrOcx parent)
		{
			this.parent = parent;
		}

		public virtual void OnTitleButtonClick(int channelID, int buttonID)
		{
			// Passes the host control as the sender, while the other callbacks pass this
			// multicaster.
			parent.RaiseOnOnTitleButtonClick(parent, new _DDxrOcxEvents_OnTitleButtonClickEvent(channelID, buttonID));
		}

		public virtual void OnOnlineVehicleChanged(uint nVehID, bool onlineStatus)
		{
			parent.RaiseOnOnOnlineVehicleChanged(this, new _DDxrOcxEvents_OnOnlineVehicleChangedEvent(nVehID, onlineStatus));
		}

		public virtual void OnGetOnlineVehicleListOver(int nOnlineCount)
		{
			parent.RaiseOnOnGetOnlineVehicleListOver(this, new _DDxrOcxEvents_OnGetOnlineVehicleListOverEvent(nOnlineCount));
		}

		public virtual void OnGetMediaCfgInfoOver(string strVehToMsIP, int nVehToMsPort, int nDuration)
		{
			parent.RaiseOnOnGetMediaCfgInfoOver(this, new _DDxrOcxEvents_OnGetMediaCfgInfoOverEvent(strVehToMsIP, nVehToMsPort, nDuration));
		}

		public virtual void OnConnectMediaServerOver(bool bSuccess)
		{
			parent.RaiseOnOnConnectMediaServerOver(this, new _DDxrOcxEvents_OnConnectMediaServerOverEvent(bSuccess));
		}

		public virtual void OnDisconnectMediaServer()
		{
			// This callback carries no data, so the shared EventArgs.Empty instance is passed
			// instead of a new args object.
			parent.RaiseOnOnDisconnectMediaServer(this, EventArgs.Empty);
		}

		public virtual void OnDxrOcxError(int nErrorID, string strErrorText)
		{
			parent.RaiseOnOnDxrOcxError(this, new _DDxrOcxEvents_OnDxrOcxErrorEvent(nErrorID, strErrorText));
		}

		public virtual void OnDxrOcxPrompt(int nPromptType, string strPromptText)
		{
			parent.RaiseOnOnDxrOcxPrompt(this, new _DDxrOcxEvents_OnDxrOcxPromptEvent(nPromptType, strPromptText));
		}

		public virtual void OnClickScreen(int nScreenID)
		{
			parent.RaiseOnOnClickScreen(this, new _DDxrOcxEvents_OnClickScreenEvent(nScreenID));
		}

		public virtual void OnReceiveVehicleStatus(uint nVehID, uint nParamMask, uint nStatusValue, object pTimeData)
		{
			// pTimeData arrives as an untyped COM value and is handed to the args constructor with
			// no conversion here.
			parent.RaiseOnOnReceiveVehicleStatus(this, new _DDxrOcxEvents_OnReceiveVehicleStatusEvent(nVehID, nParamMask, nStatusValue, pTimeData));
		}

		public virtual void OnSetGpsParamOver(string strVehCode)
		{
			parent.RaiseOnOnSetGpsParamOver(this, new _DDxrOcxEvents_OnSetGpsParamOverEvent(strVehCode));
		}

		public virtual void OnConnectMediaServerOverEx(string strMediaServerIP, int nMediaServerPort, bool bSuccess)
		{
			parent.RaiseOnOnConnectMediaServerOverEx(this, new _DDxrOcxEvents_OnConnectMediaServerOverExEvent(strMediaServerIP, nMediaServerPort, bSuccess));
		}

		public virtual void OnDisconnectMediaServerEx(string strMediaServerIP, int nMediaServerPort)
		{
			parent.RaiseOnOnDisconnectMediaServerEx(this, new _DDxrOcxEvents_OnDisconnectMediaServerExEvent(strMediaServerIP, nMediaServerPort));
		}

		public virtual void OnQueryHistoryMediaListOver(string strVehID, string strBeginTime, string strEndTime, ushort nVideoChannelMask, ushort nAudioChannelMask, object pMediaInfo, int nMediaCount)
		{
			// The two ushort channel masks and the untyped pMediaInfo go to the args constructor
			// unconverted. nMediaCount travels beside pMediaInfo rather than being derived from it
			// here.
			parent.RaiseOnOnQueryHistoryMediaListOver(this, new _DDxrOcxEvents_OnQueryHistoryMediaListOverEvent(strVehID, strBeginTime, strEndTime, nVideoChannelMask, nAudioChannelMask, pMediaInfo, nMediaCount));
		}

		public virtual void OnOnlineVehicleChangedEx(uint nVehID, bool onlineStatus)
		{
			parent.RaiseOnOnOnlineVehicleChangedEx(this, new _DDxrOcxEvents_OnOnlineVehicleChangedExEvent(nVehID, onlineStatus));
		}

		public virtual void OnDownloadHistoryMediaOver()
		{
			parent.RaiseOnOnDownloadHistoryMediaOver(this, new _DDxrOcxEvents_OnDownloadHistoryMediaOverEvent());
		}

		public virtual void OnDownLoadProgress(int nLength, int nTotalSize, int nSpeed)
		{
			parent.RaiseOnOnDownLoadProgress(this, new _DDxrOcxEvents_OnDownLoadProgressEvent(nLength, nTotalSize, nSpeed));
		}
	}
}
