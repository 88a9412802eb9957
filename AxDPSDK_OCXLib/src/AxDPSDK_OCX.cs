/*
 * Hosts a COM control, identified by a class id, as a Windows Forms control. Each public method
 * passes its arguments unchanged to the interface held in the ocx field and returns that call's
 * result unchanged. Only AttachInterfaces fills ocx. Until it has done so, every forwarding method
 * throws InvalidActiveXStateException, so no call reaches the control before it is attached.
 * Events travel the other way: CreateSink registers an event multicaster on the control's
 * _DDPSDK_OCXEvents interface and keeps the cookie so DetachSink can disconnect it. The internal
 * Raise methods then pass sender and arguments to any subscribed public event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace AxDPSDK_OCXLib
{
	/// <summary>
	/// The constructor hands the base this same class id as a plain string, so the attribute and
	/// the constructor argument name the same control. Change neither without the other.
	/// </summary>
	[AxHost.ClsidAttribute("{d3e383b6-765d-448d-9476-dfd8b499926d}")]
	[DesignTimeVisible(true)]
	public class AxDPSDK_OCX : ActiveXHost.AxDeviceHost
	{
        #region Events

        /// <summary>
        /// Stays null until a handler subscribes. Only the matching internal Raise method invokes
        /// it, and that method passes along the sender and event object it was given without
        /// changing them.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnPlaybackCompleteByWndNoEventHandler OnPlaybackCompleteByWndNo;

        /// <summary>
        /// Differs from the event above only in its handler and argument types. Nothing in this
        /// class chooses between the two; it relays whichever Raise method is called.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnPlaybackCompleteByHWNDEventHandler OnPlaybackCompleteByHWND;

        /// <summary>
        /// Fired only through RaiseOnOnDownloadRecordComplete. Nothing is queued or replayed, so a
        /// handler attached late sees only raises that happen after it subscribed.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnDownloadRecordCompleteEventHandler OnDownloadRecordComplete;

        /// <summary>
        /// Handlers run on whatever thread calls RaiseOnOnDownloadRecordProgress, because this
        /// class does no marshalling to the UI thread. A handler that touches other controls must
        /// check InvokeRequired itself.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnDownloadRecordProgressEventHandler OnDownloadRecordProgress;

        /// <summary>
        /// A handler that throws propagates out of RaiseOnOnAlarmEvent to its caller, because the
        /// Raise methods have no try/catch, unlike the sink hooks further down.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnAlarmEventEventHandler OnAlarmEvent;

        /// <summary>
        /// A multicast delegate: with several subscribers, each runs in subscription order, and one
        /// that throws stops the handlers after it.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnDevStatusEventEventHandler OnDevStatusEvent;

        /// <summary>
        /// The argument object of this event, like that of the others, is the only channel this
        /// class offers for data that does not arrive as a method's return value.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnAsyncLoadDGroupInfoCompleteEventHandler OnAsyncLoadDGroupInfoComplete;

        /// <summary>
        /// Relayed by RaiseOnOnNvrChannelStatusEvent with the same null guard as the other events.
        /// Nothing is raised here without a subscriber.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnNvrChannelStatusEventEventHandler OnNvrChannelStatusEvent;

        /// <summary>
        /// Relayed by RaiseOnOnPtzControlEvent. The PTZ forwarding methods below return only an
        /// int, and nothing in this class links their calls to this event.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnPtzControlEventEventHandler OnPtzControlEvent;

        /// <summary>
        /// Relayed by RaiseOnOnDev3GFlowInfoEvent. Subscribing has no effect on the control itself;
        /// this class only relays raises that reach it.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnDev3GFlowInfoEventEventHandler OnDev3GFlowInfoEvent;
        /// <summary>
        /// Relayed by RaiseOnOnWndLBtnClick. This event is separate from the Click event inherited
        /// by the Windows Forms control.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnWndLBtnClickEventHandler OnWndLBtnClick;

        /// <summary>
        /// Relayed by RaiseOnOnWndRBtnClick under the same rules as the left-button event above.
        /// </summary>
        public event _DDPSDK_OCXEvents_OnWndRBtnClickEventHandler OnWndRBtnClick;

        #endregion

        /// <summary>
        /// Set only in AttachInterfaces, by casting GetOcx() to this interface. It stays null if
        /// that cast throws, and every forwarding method treats null as not yet attached and throws
        /// instead of calling through.
        /// </summary>
        private DPSDK_OCXLib._DDPSDK_OCX ocx;
        /// <summary>
        /// Created in CreateSink with this control as its constructor argument, then given to the
        /// connection point cookie as the object that receives the control's _DDPSDK_OCXEvents
        /// calls. Holding it in a field keeps it reachable for as long as this control is.
        /// </summary>
        private AxDPSDK_OCXEventMulticaster eventMulticaster;
        /// <summary>
        /// Produced when the multicaster is connected to the control's event interface; DetachSink
        /// calls Disconnect on it. It stays null until CreateSink succeeds, and a Disconnect on
        /// null in DetachSink is caught and ignored.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Passes the base the same class id as the ClsidAttribute, written without braces. The
        /// body is empty because the ocx reference is obtained later in AttachInterfaces, not at
        /// construction.
        /// </summary>
        public AxDPSDK_OCX() : base("d3e383b6-765d-448d-9476-dfd8b499926d")
		{
		}
	
		/// <summary>
		/// Like every wrapper in this class, it first checks ocx and throws
		/// InvalidActiveXStateException naming this method, with MethodInvoke as the invoke kind.
		/// It then forwards nWndId and bShow in the same order and returns the control's int as is.
		/// No argument is validated on this side.
		/// </summary>
		public virtual int DPSDK_ShowSmartWnd (uint nWndId, bool bShow) 
		{
			if ((this.ocx == null)) 
			{
				// The method name in the exception is a string literal, not nameof, so renaming
				// the wrapper means updating this string by hand to keep messages accurate. The
				// same holds for every wrapper below.
				throw new AxHost.InvalidActiveXStateException("DPSDK_ShowSmartWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The result is not interpreted. Callers decide what a given int means, and this class
			// never throws on a nonzero value.
			int DPSDK_ShowSmartWndResult =  ocx.DPSDK_ShowSmartWnd(nWndId, bShow);
			return DPSDK_ShowSmartWndResult;
		}
		
		/// <summary>
		/// Both parameters are uint, so a negative count cannot be expressed. Any uint, including
		/// 0, reaches the control unchanged.
		/// </summary>
		public virtual int DPSDK_SetWndCount (uint nWndId, uint nWndCount) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetWndCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetWndCountResult =  ocx.DPSDK_SetWndCount(nWndId, nWndCount);
			return DPSDK_SetWndCountResult;
		}
		
		/// <summary>
		/// Has the same signature as DPSDK_SetWndCount but calls a separate control method.
		/// Swapping the two calls would still compile, because the parameter types match exactly.
		/// </summary>
		public virtual int DPSDK_SetCustomizedWndCount (uint nWndId, uint nWndCount) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetCustomizedWndCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetCustomizedWndCountResult =  ocx.DPSDK_SetCustomizedWndCount(nWndId, nWndCount);
			return DPSDK_SetCustomizedWndCountResult;
		}
		
		/// <summary>
		/// The (nWndId, nWndNo) pair used here is the addressing form that every ByWndNo method
		/// below takes. Their ByHWND counterparts take a single int hWnd instead.
		/// </summary>
		public virtual int DPSDK_SetSelWnd (uint nWndId, uint nWndNo) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetSelWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetSelWndResult =  ocx.DPSDK_SetSelWnd(nWndId, nWndNo);
			return DPSDK_SetSelWndResult;
		}
		
		/// <summary>
		/// Returns the control's int unchanged, so any value the control uses to mean no selection
		/// or failure reaches the caller as an ordinary int.
		/// </summary>
		public virtual int DPSDK_GetSelWnd (uint nWndId) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_GetSelWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_GetSelWndResult =  ocx.DPSDK_GetSelWnd(nWndId);
			return DPSDK_GetSelWndResult;
		}
		
		/// <summary>
		/// Returns int, the same type the ByHWND methods take for hWnd, so the value can be passed
		/// to them without a cast.
		/// </summary>
		public virtual int DPSDK_GetWndVideoHandle (uint nWndId, uint nWndNo) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_GetWndVideoHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_GetWndVideoHandleResult =  ocx.DPSDK_GetWndVideoHandle(nWndId, nWndNo);
			return DPSDK_GetWndVideoHandleResult;
		}
		
		/// <summary>
		/// Both arguments are signed ints passed straight through; this class enforces no range on
		/// them.
		/// </summary>
		public virtual int DPSDK_SetControlButtonShowMode (int nType, int nMode) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetControlButtonShowMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetControlButtonShowModeResult =  ocx.DPSDK_SetControlButtonShowMode(nType, nMode);
			return DPSDK_SetControlButtonShowModeResult;
		}
		
		/// <summary>
		/// szFileName reaches the control as given, null included. The two bools are positional, so
		/// swapping bScreen and bDebugger at a call site goes unnoticed by the compiler.
		/// </summary>
		public virtual int DPSDK_SetLog (int nLevel, string szFileName, bool bScreen, bool bDebugger) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetLog", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetLogResult =  ocx.DPSDK_SetLog(nLevel, szFileName, bScreen, bDebugger);
			return DPSDK_SetLogResult;
		}
		
		/// <summary>
		/// nPercent is not clamped here. For example, 150 or -5 is forwarded as exactly 150 or -5.
		/// </summary>
		public virtual int DPSDK_Set3GFlowPercent (int nPercent) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_Set3GFlowPercent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_Set3GFlowPercentResult =  ocx.DPSDK_Set3GFlowPercent(nPercent);
			return DPSDK_Set3GFlowPercentResult;
		}
		
		/// <summary>
		/// Returns the control's string without parsing it. Its format is set by the control, and a
		/// null return passes straight to the caller.
		/// </summary>
		public virtual string DPSDK_Query3GFlowInfo () 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_Query3GFlowInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string DPSDK_Query3GFlowInfoResult =  ocx.DPSDK_Query3GFlowInfo();
			return DPSDK_Query3GFlowInfoResult;
		}
		
		/// <summary>
		/// szDevId and nValue are forwarded in order; nothing here checks that the device id is
		/// non-empty.
		/// </summary>
		public virtual int DPSDK_SetDev3GMaxValue (string szDevId, int nValue) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetDev3GMaxValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetDev3GMaxValueResult =  ocx.DPSDK_SetDev3GMaxValue(szDevId, nValue);
			return DPSDK_SetDev3GMaxValueResult;
		}
		
		/// <summary>
		/// isContinue is forwarded as a bool with no other state kept, so each call stands on its
		/// own within this class.
		/// </summary>
		public virtual int DPSDK_SetSwitchIfOverFlow (string szDevId, bool isContinue) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetSwitchIfOverFlow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetSwitchIfOverFlowResult =  ocx.DPSDK_SetSwitchIfOverFlow(szDevId, isContinue);
			return DPSDK_SetSwitchIfOverFlowResult;
		}
		
		/// <summary>
		/// decosderIp is forwarded as the third argument. Only the positional order has to match
		/// the interface; its own parameter names do not matter.
		/// </summary>
		public virtual string GetCamStream (string camId, int limit, string decosderIp, string decoderChannel) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("GetCamStream", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string GetCamStreamResult =  ocx.GetCamStream(camId, limit, decosderIp, decoderChannel);
			return GetCamStreamResult;
		}
		
		/// <summary>
		/// Mixes ints and strings across seven arguments: recvPort is a string while devport is an
		/// int. Both pass through unconverted, so the caller must format each as the control
		/// requires.
		/// </summary>
		public virtual int ModifyDecoderRecvAddr (int limit, string devIp, string channel, string recvIp, string recvPort, string camId, int devport) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("ModifyDecoderRecvAddr", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int ModifyDecoderRecvAddrResult =  
                ocx.ModifyDecoderRecvAddr(limit, devIp, channel, recvIp, recvPort, camId, devport);
			return ModifyDecoderRecvAddrResult;
		}
		
		/// <summary>
		/// ptzCommand and speed are forwarded unparsed; the command string is not checked against
		/// any list here.
		/// </summary>
		public virtual int PtzControl (string camId, int limit, string ptzCommand, int speed) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("PtzControl", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int PtzControlResult =  ocx.PtzControl(camId, limit, ptzCommand, speed);
			return PtzControlResult;
		}
		
		/// <summary>
		/// beginTime and endTime are strings here, unlike the ulong times taken by the DPSDK_ query
		/// and playback methods further down. No time conversion happens in this wrapper.
		/// </summary>
		public virtual string RecordQuery (string camId, string beginTime, string endTime, string serverAddr) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("RecordQuery", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string RecordQueryResult =  
                ocx.RecordQuery(camId, beginTime, endTime, serverAddr);
			return RecordQueryResult;
		}
		
		/// <summary>
		/// All three strings are forwarded in order, and the int result is returned without being
		/// checked.
		/// </summary>
		public virtual int RecordPlay (string camId, string recordId, string serverAddr) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("RecordPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int RecordPlayResult =  ocx.RecordPlay(camId, recordId, serverAddr);
			return RecordPlayResult;
		}
		
		/// <summary>
		/// saveFileName is forwarded without any check that its folder exists or can be written to.
		/// </summary>
		public virtual int RecordDown (string camId, string recordId, string serverAddr, string saveFileName) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("RecordDown", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int RecordDownResult =  
                ocx.RecordDown(camId, recordId, serverAddr, saveFileName);
			return RecordDownResult;
		}
		
		/// <summary>
		/// The file name comes first and the camera id second, unlike most camera methods here,
		/// which take the camera id first. Both are strings, so a swapped call still compiles.
		/// </summary>
		public virtual int DPSDK_SnapPictureByCameraId (string sFileName, string sCameraId, int nPicType) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SnapPictureByCameraId", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SnapPictureByCameraIdResult =  
                ocx.DPSDK_SnapPictureByCameraId(sFileName, sCameraId, nPicType);
			return DPSDK_SnapPictureByCameraIdResult;
		}
		
		/// <summary>
		/// sDevId is forwarded as given. The returned int is the control's only synchronous answer;
		/// this class stores nothing from the call.
		/// </summary>
		public virtual int DPSDK_QueryNVRChnlStatus (string sDevId) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_QueryNVRChnlStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_QueryNVRChnlStatusResult =  
                ocx.DPSDK_QueryNVRChnlStatus(sDevId);
			return DPSDK_QueryNVRChnlStatusResult;
		}
		
		/// <summary>
		/// nBtnID is an int passed unchecked, so an unknown id reaches the control rather than
		/// being rejected here.
		/// </summary>
		public virtual int DPSDK_SetToolBtnVisible (int nBtnID, bool bVisible) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetToolBtnVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetToolBtnVisibleResult =  ocx.DPSDK_SetToolBtnVisible(nBtnID, bVisible);
			return DPSDK_SetToolBtnVisibleResult;
		}
		
		/// <summary>
		/// pParentWnd is a ulong here, while the ByHWND methods take hWnd as an int. It is
		/// forwarded as a ulong with no conversion, so a handle from elsewhere must be widened by
		/// the caller.
		/// </summary>
		public virtual string DPSDK_OpenFileDialog (bool bOpenFileDialog, string lpszDefExt, string lpszFileName, int dwFlags, string lpszFilter, ulong pParentWnd, int dwSize) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_OpenFileDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string DPSDK_OpenFileDialogResult =  
                ocx.DPSDK_OpenFileDialog(bOpenFileDialog, lpszDefExt, lpszFileName, dwFlags, lpszFilter, pParentWnd, dwSize);
			return DPSDK_OpenFileDialogResult;
		}
		
		/// <summary>
		/// The first parameter is named hWndId but is a uint forwarded into the slot that nWndId
		/// fills in the other ByWndNo methods. nPos is a uint, so a negative position cannot be
		/// expressed.
		/// </summary>
		public virtual int DPSDK_SeekLocalPlaybackBySeqByWndNo (uint hWndId, uint nWndNo, uint nPos) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SeekLocalPlaybackBySeqByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SeekLocalPlaybackBySeqByWndNoResult =  
                ocx.DPSDK_SeekLocalPlaybackBySeqByWndNo(hWndId, nWndNo, nPos);
			return DPSDK_SeekLocalPlaybackBySeqByWndNoResult;
		}
		
		/// <summary>
		/// Takes the int hWnd form of the method above; nPos is likewise a uint.
		/// </summary>
		public virtual int DPSDK_SeekLocalPlaybackBySeqByHWND (int hWnd, uint nPos) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SeekLocalPlaybackBySeqByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SeekLocalPlaybackBySeqByHWNDResult =  
                ocx.DPSDK_SeekLocalPlaybackBySeqByHWND(hWnd, nPos);
			return DPSDK_SeekLocalPlaybackBySeqByHWNDResult;
		}
		
		/// <summary>
		/// szFilePath is forwarded as is; nothing here checks that the file exists.
		/// </summary>
		public virtual int DPSDK_StartPlaybackByLocalByWndNo (uint nWndId, uint nWndNo, string szFilePath) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StartPlaybackByLocalByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StartPlaybackByLocalByWndNoResult =  
                ocx.DPSDK_StartPlaybackByLocalByWndNo(nWndId, nWndNo, szFilePath);
			return DPSDK_StartPlaybackByLocalByWndNoResult;
		}
		
		/// <summary>
		/// The HWND form names its path parameter szFileName, but the value goes into the same
		/// position that szFilePath fills in the WndNo form.
		/// </summary>
		public virtual int DPSDK_StartPlaybackByLocalByHWND (int hWnd, string szFileName) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StartPlaybackByLocalByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StartPlaybackByLocalByHWNDResult =  
                ocx.DPSDK_StartPlaybackByLocalByHWND(hWnd, szFileName);
			return DPSDK_StartPlaybackByLocalByHWNDResult;
		}
		
		/// <summary>
		/// Returns int, whereas DPSDK_GetLocalPlayPosByWndNo further down returns uint. The two
		/// getters are separate control calls with different result types.
		/// </summary>
		public virtual int DPSDK_GetPlaybackPosByWndNo (uint nWndId, uint nWndNo) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_GetPlaybackPosByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_GetPlaybackPosByWndNoResult =  
                ocx.DPSDK_GetPlaybackPosByWndNo(nWndId, nWndNo);
			return DPSDK_GetPlaybackPosByWndNoResult;
		}
		
		/// <summary>
		/// Single int hWnd form of the getter above, returning the control's int unchanged.
		/// </summary>
		public virtual int DPSDK_GetPlaybackPosByHWND (int hWnd) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_GetPlaybackPosByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_GetPlaybackPosByHWNDResult =  
                ocx.DPSDK_GetPlaybackPosByHWND(hWnd);
			return DPSDK_GetPlaybackPosByHWNDResult;
		}

        /// <summary>
        /// The time bounds are ulong and forwarded as given; an nBeginTime greater than nEndTime is
        /// not rejected here.
        /// </summary>
        public virtual int DPSDK_DownloadRecordByFileEx(string szFileName, ulong nBeginTime, ulong nEndTime, int nFileIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_DownloadRecordByFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_DownloadRecordByFileEx(szFileName, nBeginTime, nEndTime, nFileIndex);
            return result;
        }

        /// <summary>
        /// Shares szFileName and nFileIndex with DPSDK_DownloadRecordByFile and adds an nFileType
        /// int, forwarded last.
        /// </summary>
        public virtual int DPSDK_DownloadRecordByFileToType(string szFileName, int nFileIndex, int nFileType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_DownloadRecordByFileToType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_DownloadRecordByFileToType(szFileName, nFileIndex, nFileType);
            return result;
        }

        /// <summary>
        /// Same first five arguments as DPSDK_DownloadRecordByTime, plus a trailing nFileType. A
        /// call without the type has to use the other method, since there are no optional
        /// parameters.
        /// </summary>
        public virtual int DPSDK_DownloadRecordByTimeToType(string szFileName, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime, int nFileType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_DownloadRecordByTimeToType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_DownloadRecordByTimeToType(szFileName, szCameraId, nSourceType, nBeginTime, nEndTime, nFileType);
            return result;
        }

        /// <summary>
        /// Takes the same four arguments that DPSDK_QueryAlarmInfo takes before its paging values,
        /// and returns only an int.
        /// </summary>
        public virtual int DPSDK_QueryAlarmCount(string szCameraId, int nAlarmType, ulong nBeginTime, ulong nEndTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_QueryAlarmCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_QueryAlarmCount(szCameraId, nAlarmType, nBeginTime, nEndTime);
            return result;
        }

        /// <summary>
        /// nIndex and nCount are forwarded without bounds checks. For example, nIndex 0 and nCount
        /// 10 go through as 0 and 10, whatever DPSDK_QueryAlarmCount returned.
        /// </summary>
        public virtual string DPSDK_QueryAlarmInfo(string szCameraId, int nAlarmType, ulong nBeginTime, ulong nEndTime, int nIndex, int nCount)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_QueryAlarmInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string result = ocx.DPSDK_QueryAlarmInfo(szCameraId, nAlarmType, nBeginTime, nEndTime, nIndex, nCount);
            return result;
        }

        /// <summary>
        /// Three ints after szDevId, all forwarded positionally; the compiler cannot catch a
        /// swapped channel and type.
        /// </summary>
        public virtual int DPSDK_EnableAlarm(string szDevId, int nVideoChannel, int nAlarmChannel, int nAlarmType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_EnableAlarm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_EnableAlarm(szDevId, nVideoChannel, nAlarmChannel, nAlarmType);
            return result;
        }

        /// <summary>
        /// Takes no arguments, so it carries nothing that ties it to a particular DPSDK_EnableAlarm
        /// call.
        /// </summary>
        public virtual int DPSDK_DisableAlarm()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_DisableAlarm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_DisableAlarm();
            return result;
        }

        /// <summary>
        /// Returns only an int, while DPSDK_GetTvWallList returns a string. This class keeps
        /// nothing between the two calls, so any dependency between them lives inside the control.
        /// </summary>
        public virtual int DPSDK_QueryTvWallList()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_QueryTvWallList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_QueryTvWallList();
            return result;
        }

        /// <summary>
        /// Returns the control's string without parsing; null or empty values pass straight
        /// through.
        /// </summary>
        public virtual string DPSDK_GetTvWallList()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_GetTvWallList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string result = ocx.DPSDK_GetTvWallList();
            return result;
        }

        /// <summary>
        /// Takes nTvWallId as int, while the screen-split and window-source methods take it as
        /// uint. An id above int.MaxValue fits one form but not the other.
        /// </summary>
        public virtual string DPSDK_GetTvWallLayout(int nTvWallId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_GetTvWallLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string result = ocx.DPSDK_GetTvWallLayout(nTvWallId);
            return result;
        }

        /// <summary>
        /// Same argument as DPSDK_GetTvWallLayout but returns a uint rather than a string, so the
        /// two are not interchangeable at a call site.
        /// </summary>
        public virtual uint DPSDK_QueryTvWallLayout(int nTvWallId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_QueryTvWallLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint result = ocx.DPSDK_QueryTvWallLayout(nTvWallId);
            return result;
        }

        /// <summary>
        /// Three uint values forwarded in order. nSplitCount of 0 is not rejected here.
        /// </summary>
        public virtual int DPSDK_SetTvWallScreenSplit(uint nTvWallId, uint nScreenId, uint nSplitCount)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetTvWallScreenSplit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetTvWallScreenSplit(nTvWallId, nScreenId, nSplitCount);
            return result;
        }

        /// <summary>
        /// nStayTime is a ulong and nStreamType an int; both reach the control unchanged alongside
        /// the three uint ids.
        /// </summary>
        public virtual int DPSDK_SetTvWallScreenWindowSource(uint nTvWallId, uint nScreenId, uint nWindowId, string szCameralId, int nStreamType, ulong nStayTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetTvWallScreenWindowSource", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetTvWallScreenWindowSource(nTvWallId, nScreenId, nWindowId, szCameralId, nStreamType, nStayTime);
            return result;
        }

        /// <summary>
        /// Uses the same three uint ids as DPSDK_SetTvWallScreenWindowSource and forwards only
        /// those.
        /// </summary>
        public virtual int DPSDK_CloseTvWallScreenWindowSource(uint nTvWallId, uint nScreenId, uint nWindowId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_CloseTvWallScreenWindowSource", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_CloseTvWallScreenWindowSource(nTvWallId, nScreenId, nWindowId);
            return result;
        }

        /// <summary>
        /// Takes a single int id and, like the other TV wall methods, keeps no record of which
        /// screens were set.
        /// </summary>
        public virtual int DPSDK_ClearTvWallScreen(int nTvWallId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_ClearTvWallScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_ClearTvWallScreen(nTvWallId);
            return result;
        }

        /// <summary>
        /// The ulong time range and camera id are forwarded, and the control's string comes back
        /// unparsed.
        /// </summary>
        public virtual string DPSDK_QueryFtpPicInfo(string szCameraId, ulong nBeginTime, ulong nEndTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_QueryFtpPicInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string result = ocx.DPSDK_QueryFtpPicInfo(szCameraId, nBeginTime, nEndTime);
            return result;
        }

        /// <summary>
        /// szFtpPicPath is forwarded as given; nothing here checks its form.
        /// </summary>
        public virtual int DPSDK_DelFtpPic(string szFtpPicPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_DelFtpPic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_DelFtpPic(szFtpPicPath);
            return result;
        }

        /// <summary>
        /// szName and szPwd are forwarded as plain strings. This class neither stores nor clears
        /// them after the call, and opType is an unchecked int.
        /// </summary>
        public virtual int DPSDK_OperatorFtpFile(string szLocalFile, string szFtpFile, string szName, string szPwd, int opType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_OperatorFtpFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_OperatorFtpFile(szLocalFile, szFtpFile, szName, szPwd, opType);
            return result;
        }

        /// <summary>
        /// Six arguments with the ulong capture time in second place; the credential strings are
        /// handled the same way as in DPSDK_OperatorFtpFile.
        /// </summary>
        public virtual int DPSDK_UploadFtpPic(string szCameraId, ulong nCaptureTime, string szLocalFile, string szFtpAddr, string szName, string szPwd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_UploadFtpPic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_UploadFtpPic(szCameraId, nCaptureTime, szLocalFile, szFtpAddr, szName,szPwd);
            return result;
        }

        /// <summary>
        /// Takes only nWndId, with no window number, unlike the ByWndNo methods.
        /// </summary>
        public virtual int DPSDK_SetWndFullScreen(uint nWndId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetWndFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetWndFullScreen(nWndId);
            return result;
        }

        /// <summary>
        /// The four ints are forwarded in left, top, right, bottom order, not as x, y, width,
        /// height. A call with 0, 0, 640, 480 passes exactly those numbers; nothing here converts
        /// from a Rectangle.
        /// </summary>
        public virtual int DPSDK_CreateSmartWnd(int nLeft, int nTop, int nRight, int nBottom)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_CreateSmartWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_CreateSmartWnd(nLeft, nTop, nRight, nBottom);
            return result;
        }

        /// <summary>
        /// Uses the same coordinate order as DPSDK_CreateSmartWnd, with nWndId as a uint in front.
        /// Create returns int while this takes uint, so a value from one needs an explicit cast to
        /// feed the other.
        /// </summary>
        public virtual int DPSDK_MoveSmartWnd(uint nWndId, int nLeft, int nTop, int nRight, int nBottom)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_MoveSmartWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_MoveSmartWnd(nWndId, nLeft, nTop, nRight, nBottom);
            return result;
        }

        /// <summary>
        /// xPos, yPos and nStep are signed ints passed straight through.
        /// </summary>
        public virtual int DPSDK_PtzSit(string szCameraId, int xPos, int yPos, int nStep)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_PtzSit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_PtzSit(szCameraId, xPos, yPos, nStep);
            return result;
        }

        /// <summary>
        /// Returns the control's string for szCameraId as is.
        /// </summary>
        public virtual string DPSDK_QueryPrePoint(string szCameraId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_QueryPrePoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string result = ocx.DPSDK_QueryPrePoint(szCameraId);
            return result;
        }

        /// <summary>
        /// nCmd and nPrePointNo are unchecked ints, and szPrePointname is forwarded even when null.
        /// </summary>
        public virtual int DPSDK_PtzPrePointOperation(string szCameraId, int nPrePointNo, string szPrePointname, int nCmd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_PtzPrePointOperation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_PtzPrePointOperation(szCameraId, nPrePointNo, szPrePointname, nCmd);
            return result;
        }

        /// <summary>
        /// Five arguments: two int selectors between the camera id and the ulong time range,
        /// forwarded positionally.
        /// </summary>
        public virtual string DPSDK_QueryRecordInfo(string szCameraId, int nSourceType, int nRecordType, ulong nBeginTime, ulong nEndTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_QueryRecordInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string result = ocx.DPSDK_QueryRecordInfo(szCameraId, nSourceType, nRecordType, nBeginTime, nEndTime);
            return result;
        }

        /// <summary>
        /// Same camera, source and time arguments as the HWND form, preceded by the (nWndId,
        /// nWndNo) pair.
        /// </summary>
        public virtual int DPSDK_StartTimePlaybackByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StartTimePlaybackByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StartTimePlaybackByWndNo(nWndId, nWndNo, szCameraId, nSourceType, nBeginTime, nEndTime);
            return result;
        }

        /// <summary>
        /// Single int hWnd form of the timed playback start.
        /// </summary>
        public virtual int DPSDK_StartTimePlaybackByHWND(int hWnd, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StartTimePlaybackByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StartTimePlaybackByHWND(hWnd, szCameraId, nSourceType, nBeginTime, nEndTime);
            return result;
        }

        /// <summary>
        /// nFileIndex is a signed int, so negative indexes are not excluded by the type.
        /// </summary>
        public virtual int DPSDK_StartFilePlaybackByWndNo(uint nWndId, uint nWndNo, int nFileIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StartFilePlaybackByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StartFilePlaybackByWndNo(nWndId, nWndNo, nFileIndex);
            return result;
        }

        /// <summary>
        /// HWND form of the file playback start, forwarding hWnd and nFileIndex.
        /// </summary>
        public virtual int DPSDK_StartFilePlaybackByHWND(int hWnd, int nFileIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StartFilePlaybackByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StartFilePlaybackByHWND(hWnd, nFileIndex);
            return result;
        }

        /// <summary>
        /// Stops by window pair; pause, resume and speed follow the same pair-versus-handle split.
        /// </summary>
        public virtual int DPSDK_StopPlaybackByWndNo(uint nWndId, uint nWndNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StopPlaybackByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StopPlaybackByWndNo(nWndId, nWndNo);
            return result;
        }

        /// <summary>
        /// Spelled StopPlayBack with a capital B, matching the interface member it calls. The WndNo
        /// form is spelled StopPlayback, so a search for one spelling misses the other.
        /// </summary>
        public virtual int DPSDK_StopPlayBackByHWND(int hWnd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StopPlayBackByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StopPlayBackByHWND(hWnd);
            return result;
        }

        /// <summary>
        /// Addresses playback by camera id string instead of by window, and forwards only that
        /// string.
        /// </summary>
        public virtual int DPSDK_StopPlaybackByCameraId(string szCameraId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StopPlaybackByCameraId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StopPlaybackByCameraId(szCameraId);
            return result;
        }

        /// <summary>
        /// Pause by window pair. This class keeps no paused flag, so repeated calls all reach the
        /// control.
        /// </summary>
        public virtual int DPSDK_PausePlaybackByWndNo(uint nWndId, uint nWndNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_PausePlaybackByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_PausePlaybackByWndNo(nWndId, nWndNo);
            return result;
        }

        /// <summary>
        /// HWND form of the pause.
        /// </summary>
        public virtual int DPSDK_PausePlaybackByHWND(int hWnd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_PausePlaybackByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_PausePlaybackByHWND(hWnd);
            return result;
        }

        /// <summary>
        /// Resume by window pair, forwarded without checking any earlier pause.
        /// </summary>
        public virtual int DPSDK_ResumePlaybackByWndNo(uint nWndId, uint nWndNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_ResumePlaybackByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_ResumePlaybackByWndNo(nWndId, nWndNo);
            return result;
        }

        /// <summary>
        /// HWND form of the resume.
        /// </summary>
        public virtual int DPSDK_ResumePlaybackByHWND(int hWnd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_ResumePlaybackByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_ResumePlaybackByHWND(hWnd);
            return result;
        }

        /// <summary>
        /// nSpeed is an int, so negative values are expressible and forwarded unchanged.
        /// </summary>
        public virtual int DPSDK_SetPlaybackSpeedByWndNo(uint nWndId, uint nWndNo, int nSpeed)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetPlaybackSpeedByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetPlaybackSpeedByWndNo(nWndId, nWndNo, nSpeed);
            return result;
        }

        /// <summary>
        /// HWND form of the speed setter.
        /// </summary>
        public virtual int DPSDK_SetPlaybackSpeedByHWND(int hWnd, int nSpeed)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetPlaybackSpeedByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetPlaybackSpeedByHWND(hWnd, nSpeed);
            return result;
        }

        /// <summary>
        /// Same arguments as DPSDK_DownloadRecordByTimeToType without the trailing file type.
        /// </summary>
        public virtual int DPSDK_DownloadRecordByTime(string szFileName, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_DownloadRecordByTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_DownloadRecordByTime(szFileName, szCameraId, nSourceType, nBeginTime, nEndTime);
            return result;
        }

        /// <summary>
        /// Takes only szFileName and nFileIndex, both forwarded as given.
        /// </summary>
        public virtual int DPSDK_DownloadRecordByFile(string szFileName, int nFileIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_DownloadRecordByFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_DownloadRecordByFile(szFileName, nFileIndex);
            return result;
        }

        /// <summary>
        /// This class records no download ids or handles; szFileName is the only value forwarded.
        /// </summary>
        public virtual int DPSDK_StopDownloadRecord(string szFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StopDownloadRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StopDownloadRecord(szFileName);
            return result;
        }

        /// <summary>
        /// Forwards szFileName alone; there is no paused state kept on this side.
        /// </summary>
        public virtual int DPSDK_PauseDownloadRecord(string szFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_PauseDownloadRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_PauseDownloadRecord(szFileName);
            return result;
        }

        /// <summary>
        /// Forwards szFileName alone, like the stop and pause calls.
        /// </summary>
        public virtual int DPSDK_ResumeDownloadRecord(string szFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_ResumeDownloadRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_ResumeDownloadRecord(szFileName);
            return result;
        }

        /// <summary>
        /// Returns an int from the control; no time conversion happens here.
        /// </summary>
        public virtual int DPSDK_GetFrameTimeByWndNo(uint nWndId, uint nWndNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_GetFrameTimeByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_GetFrameTimeByWndNo(nWndId, nWndNo);
            return result;
        }

        /// <summary>
        /// HWND form of the frame time getter.
        /// </summary>
        public virtual int DPSDK_GetFrameTimeByHWND(int hWnd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_GetFrameTimeByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_GetFrameTimeByHWND(hWnd);
            return result;
        }

        /// <summary>
        /// Returns uint, unlike the int returned by DPSDK_GetPlaybackPosByWndNo.
        /// </summary>
        public virtual uint DPSDK_GetLocalPlayPosByWndNo(uint nWndId, uint nWndNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_GetLocalPlayPosByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint result = ocx.DPSDK_GetLocalPlayPosByWndNo(nWndId, nWndNo);
            return result;
        }

        /// <summary>
        /// HWND form, also returning uint.
        /// </summary>
        public virtual uint DPSDK_GetLocalPlayPosByHWND(int hWnd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_GetLocalPlayPosByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint result = ocx.DPSDK_GetLocalPlayPosByHWND(hWnd);
            return result;
        }

        /// <summary>
        /// Takes Int64 times rather than the ulong used by the start and download calls. A ulong
        /// above long.MaxValue needs an explicit unchecked cast and would arrive negative.
        /// </summary>
        public virtual int DPSDK_SeekPlaybackBySeqByWndNo(uint nWndId, uint nWndNo, Int64 nBeginTime, Int64 nEndTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SeekPlaybackBySeqByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SeekPlaybackBySeqByWndNo(nWndId, nWndNo, nBeginTime, nEndTime);
            return result;
        }

        /// <summary>
        /// HWND form with the same Int64 time pair.
        /// </summary>
        public virtual int DPSDK_SeekPlaybackBySeqByHWND(int hWnd, Int64 nBeginTime, Int64 nEndTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SeekPlaybackBySeqByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SeekPlaybackBySeqByHWND(hWnd, nBeginTime, nEndTime);
            return result;
        }

        /// <summary>
        /// bOpen is forwarded as a bool, so both opening and closing go through this one wrapper.
        /// </summary>
        public virtual int DPSDK_OpenAudioByWndNo(uint nWndId, uint nWndNo, bool bOpen)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_OpenAudioByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_OpenAudioByWndNo(nWndId, nWndNo, bOpen);
            return result;
        }

        /// <summary>
        /// HWND form of the audio toggle.
        /// </summary>
        public virtual int DPSDK_OpenAudioByHWND(int hWnd, bool bOpen)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_OpenAudioByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_OpenAudioByHWND(hWnd, bOpen);
            return result;
        }

        /// <summary>
        /// The four uint values go in brightness, contrast, saturation, hue order with no range
        /// clamp; for example, 300 is forwarded as 300.
        /// </summary>
        public virtual int DPSDK_AdjustColorByWndNo(uint nWndId, uint nWndNo, uint nBrightness, uint nConstrast, uint nSaturation, uint nHue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_AdjustColorByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_AdjustColorByWndNo(nWndId, nWndNo, nBrightness, nConstrast, nSaturation, nHue);
            return result;
        }

        /// <summary>
        /// HWND form with the same four colour values.
        /// </summary>
        public virtual int DPSDK_AdjustColorByHWND(int hWnd, uint nBrightness, uint nConstrast, uint nSaturation, uint nHue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_AdjustColorByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_AdjustColorByHWND(hWnd, nBrightness, nConstrast, nSaturation, nHue);
            return result;
        }

        /// <summary>
        /// nVolume is an unclamped uint.
        /// </summary>
        public virtual int DPSDK_SetVolumeByWndNo(uint nWndId, uint nWndNo, uint nVolume)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetVolumeByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetVolumeByWndNo(nWndId, nWndNo, nVolume);
            return result;
        }

        /// <summary>
        /// HWND form of the volume setter.
        /// </summary>
        public virtual int DPSDK_SetVolumeByHWND(int hWnd, uint nVolume)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetVolumeByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetVolumeByHWND(hWnd, nVolume);
            return result;
        }

        /// <summary>
        /// Has the same signature as DPSDK_StartRealplayByWndNo but calls a distinct control
        /// method, so choosing between them is up to the caller.
        /// </summary>
        public virtual int DPSDK_DirectRealplayByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nStreamType, int nMediaType, int nTransType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_DirectRealplayByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_DirectRealplayByWndNo(nWndId, nWndNo, szCameraId, nStreamType, nMediaType, nTransType);
            return result;
        }

        /// <summary>
        /// HWND counterpart, again mirroring the signature of DPSDK_StartRealplayByHWND.
        /// </summary>
        public virtual int DPSDK_DirectRealplayByHWND(int hWnd, string szCameraId, int nStreamType, int nMediaType, int nTransType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_DirectRealplayByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_DirectRealplayByHWND(hWnd, szCameraId, nStreamType, nMediaType, nTransType);
            return result;
        }

        /// <summary>
        /// The path string is forwarded as given, with no check that the directory exists.
        /// </summary>
        public virtual int DPSDK_SetRealRecordPath(string lpszRealRecordPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetRealRecordPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetRealRecordPath(lpszRealRecordPath);
            return result;
        }

        /// <summary>
        /// The capture path string is forwarded unchanged.
        /// </summary>
        public virtual int DPSDK_SetCapturePath(string lpszCapturePath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetCapturePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetCapturePath(lpszCapturePath);
            return result;
        }

        /// <summary>
        /// Takes the same three uint audio values that DPSDK_StartTalk takes, but this class shares
        /// no state between the two calls.
        /// </summary>
        public virtual int DPSDK_SetTalkStreamInfo(uint nAudioType, uint nBitsType, uint nSampleType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetTalkStreamInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetTalkStreamInfo(nAudioType, nBitsType, nSampleType);
            return result;
        }

        /// <summary>
        /// strRecordPathName is forwarded unchanged; no extension is added here.
        /// </summary>
        public virtual int DPSDK_StartRealRecordToFLVByWndNo(uint nWndId, uint nWndNo, string strRecordPathName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StartRealRecordToFLVByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StartRealRecordToFLVByWndNo(nWndId, nWndNo, strRecordPathName);
            return result;
        }

        /// <summary>
        /// HWND form of the FLV record start.
        /// </summary>
        public virtual int DPSDK_StartRealRecordToFLVByHWND(int hWnd, string strRecordPathName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StartRealRecordToFLVByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StartRealRecordToFLVByHWND(hWnd, strRecordPathName);
            return result;
        }

        /// <summary>
        /// Stops by window pair and carries no path, so nothing here links it to a particular start
        /// call.
        /// </summary>
        public virtual int DPSDK_StopRealRecordToFLVByWndNo(uint nWndId, uint nWndNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StopRealRecordToFLVByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StopRealRecordToFLVByWndNo(nWndId, nWndNo);
            return result;
        }

        /// <summary>
        /// HWND form of the FLV record stop.
        /// </summary>
        public virtual int DPSDK_StopRealRecordToFLVByHWND(int hWnd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StopRealRecordToFLVByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StopRealRecordToFLVByHWND(hWnd);
            return result;
        }

        /// <summary>
        /// Adds an int nFileType after the path, so the caller chooses the file type per call.
        /// </summary>
        public virtual int DPSDK_StartRealRecordExByWndNo(uint nWndId, uint nWndNo, string strRecordPathName,int nFileType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StartRealRecordExByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StartRealRecordExByWndNo(nWndId, nWndNo, strRecordPathName, nFileType);
            return result;
        }

        /// <summary>
        /// HWND form of the typed record start.
        /// </summary>
        public virtual int DPSDK_StartRealRecordExByHWND(int hWnd, string strRecordPathName, int nFileType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StartRealRecordExByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StartRealRecordExByHWND(hWnd, strRecordPathName, nFileType);
            return result;
        }

        /// <summary>
        /// Window-pair stop for the typed recording.
        /// </summary>
        public virtual int DPSDK_StopRealRecordExByWndNo(uint nWndId, uint nWndNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StopRealRecordExByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StopRealRecordExByWndNo(nWndId, nWndNo);
            return result;
        }

        /// <summary>
        /// HWND form of the typed record stop.
        /// </summary>
        public virtual int DPSDK_StopRealRecordExByHWND(int hWnd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_StopRealRecordExByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_StopRealRecordExByHWND(hWnd);
            return result;
        }

        /// <summary>
        /// nChannel is a uint and bOpen a bool, forwarded after the window pair.
        /// </summary>
        public virtual int DPSDK_SetAudioChannelByWndNo(uint nWndId, uint nWndNo, uint nChannel, bool bOpen)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetAudioChannelByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetAudioChannelByWndNo(nWndId, nWndNo, nChannel, bOpen);
            return result;
        }

        /// <summary>
        /// HWND form of the audio channel switch.
        /// </summary>
        public virtual int DPSDK_SetAudioChannelByHWND(int hWnd, uint nChannel, bool bOpen)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_SetAudioChannelByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_SetAudioChannelByHWND(hWnd, nChannel, bOpen);
            return result;
        }

        /// <summary>
        /// Returns the control's int for one channel; no caching happens here.
        /// </summary>
        public virtual int DPSDK_GetAudioChannelStateByWndNo(uint nWndId, uint nWndNo, uint nChannel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_GetAudioChannelStateByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_GetAudioChannelStateByWndNo(nWndId, nWndNo, nChannel);
            return result;
        }

        /// <summary>
        /// HWND form of the channel state getter.
        /// </summary>
        public virtual int DPSDK_GetAudioChannelStateByHWND(int hWnd, uint nChannel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_GetAudioChannelStateByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_GetAudioChannelStateByHWND(hWnd, nChannel);
            return result;
        }

        /// <summary>
        /// Returns an int as the control gives it; there is no bounds link to nChannel in the other
        /// calls.
        /// </summary>
        public virtual int DPSDK_GetAudioChannelsByWndNo(uint nWndId, uint nWndNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_GetAudioChannelsByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_GetAudioChannelsByWndNo(nWndId, nWndNo);
            return result;
        }

        /// <summary>
        /// HWND form of the channel getter.
        /// </summary>
        public virtual int DPSDK_GetAudioChannelsByHWND(int hWnd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_GetAudioChannelsByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_GetAudioChannelsByHWND(hWnd);
            return result;
        }

        /// <summary>
        /// bStop rides along with nDirect and nStep, so starting and stopping a move both use this
        /// one call.
        /// </summary>
        public virtual int DPSDK_PtzDirection(string szCameraId, int nDirect, int nStep, bool bStop)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_PtzDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_PtzDirection(szCameraId, nDirect, nStep, bStop);
            return result;
        }

        /// <summary>
        /// Same shape as DPSDK_PtzDirection, with nOperation in place of nDirect.
        /// </summary>
        public virtual int DPSDK_PtzCameraOperation(string szCameraId, int nOperation, int nStep, bool bStop)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_PtzCameraOperation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_PtzCameraOperation(szCameraId, nOperation, nStep, bStop);
            return result;
        }

        /// <summary>
        /// nLockType is an unchecked int.
        /// </summary>
        public virtual int DPSDK_PtzLockCamera(string szCameraId, int nLockType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DPSDK_PtzLockCamera", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DPSDK_PtzLockCamera(szCameraId, nLockType);
            return result;
        }
		
		/// <summary>
		/// Forwarded like any other call, so it also throws while ocx is null. No wrapper here
		/// calls it after a failed result, so a caller has to do that itself.
		/// </summary>
		public virtual int DPSDK_GetLastError () 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_GetLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_GetLastErrorResult =  ocx.DPSDK_GetLastError();
			return DPSDK_GetLastErrorResult;
		}
		
		/// <summary>
		/// nVersion is a uint forwarded as is.
		/// </summary>
		public virtual int DPSDK_SetProtocolVersion (uint nVersion) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetProtocolVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetProtocolVersionResult =  ocx.DPSDK_SetProtocolVersion(nVersion);
			return DPSDK_SetProtocolVersionResult;
		}
		
		/// <summary>
		/// nType is a uint forwarded as is.
		/// </summary>
		public virtual int DPSDK_SetPlatformType (uint nType) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetPlatformType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetPlatformTypeResult =  ocx.DPSDK_SetPlatformType(nType);
			return DPSDK_SetPlatformTypeResult;
		}
		
		/// <summary>
		/// nPort is a uint, so a value above 65535 still compiles and is forwarded. szPassword is
		/// passed as a plain string and is not kept by this class.
		/// </summary>
		public virtual int DPSDK_Login (string szServerIp, uint nPort, string szUsername, string szPassword) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_Login", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_LoginResult =  
                ocx.DPSDK_Login(szServerIp, nPort, szUsername, szPassword);
			return DPSDK_LoginResult;
		}
		
		/// <summary>
		/// Takes no arguments and clears nothing on this side, because this class keeps no session
		/// data.
		/// </summary>
		public virtual int DPSDK_Logout () 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_Logout", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_LogoutResult =  ocx.DPSDK_Logout();
			return DPSDK_LogoutResult;
		}
		
		/// <summary>
		/// Returns only an int. Any loaded data must be fetched with the DPSDK_GetDGroup methods,
		/// since this wrapper stores none.
		/// </summary>
		public virtual int DPSDK_LoadDGroupInfo () 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_LoadDGroupInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_LoadDGroupInfoResult =  
                ocx.DPSDK_LoadDGroupInfo();
			return DPSDK_LoadDGroupInfoResult;
		}
		
		/// <summary>
		/// szCoding is forwarded unchanged, and the int result is returned as is.
		/// </summary>
		public virtual int DPSDK_LoadDGroupInfoLayered (string szCoding) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_LoadDGroupInfoLayered", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_LoadDGroupInfoLayeredResult =  
                ocx.DPSDK_LoadDGroupInfoLayered(szCoding);
			return DPSDK_LoadDGroupInfoLayeredResult;
		}
		
		/// <summary>
		/// Returns the control's string unparsed.
		/// </summary>
		public virtual string DPSDK_GetDGroupStr () 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_GetDGroupStr", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string DPSDK_GetDGroupStrResult =  ocx.DPSDK_GetDGroupStr();
			return DPSDK_GetDGroupStrResult;
		}
		
		/// <summary>
		/// Forwards szCoding and returns the control's string unparsed.
		/// </summary>
		public virtual string DPSDK_GetDGroupInfo (string szCoding) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_GetDGroupInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string DPSDK_GetDGroupInfoResult =  ocx.DPSDK_GetDGroupInfo(szCoding);
			return DPSDK_GetDGroupInfoResult;
		}
		
		/// <summary>
		/// Forwards szDevId and returns the control's string unparsed.
		/// </summary>
		public virtual string DPSDK_GetChannelInfo (string szDevId) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_GetChannelInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string DPSDK_GetChannelInfoResult =  
                ocx.DPSDK_GetChannelInfo(szDevId);
			return DPSDK_GetChannelInfoResult;
		}
		
		/// <summary>
		/// Returns as soon as the control returns. Any later result reaches this class only through
		/// the event relay, not through this method.
		/// </summary>
		public virtual int DPSDK_AsyncLoadDGroupInfo () 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_AsyncLoadDGroupInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_AsyncLoadDGroupInfoResult =  
                ocx.DPSDK_AsyncLoadDGroupInfo();
			return DPSDK_AsyncLoadDGroupInfoResult;
		}
		
		/// <summary>
		/// Six arguments; the three trailing ints are positional and unchecked.
		/// </summary>
		public virtual int DPSDK_StartRealplayByWndNo (uint nWndId, uint nWndNo, string szCameraId, int nStreamType, int nMediaType, int nTransType) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StartRealplayByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StartRealplayByWndNoResult =  
                ocx.DPSDK_StartRealplayByWndNo(nWndId, nWndNo, szCameraId, nStreamType, nMediaType, nTransType);
			return DPSDK_StartRealplayByWndNoResult;
		}
		
		/// <summary>
		/// HWND form of the live view start.
		/// </summary>
		public virtual int DPSDK_StartRealplayByHWND (int hWnd, string szCameraId, int nStreamType, int nMediaType, int nTransType) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StartRealplayByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StartRealplayByHWNDResult =  
                ocx.DPSDK_StartRealplayByHWND(hWnd, szCameraId, nStreamType, nMediaType, nTransType);
			return DPSDK_StartRealplayByHWNDResult;
		}
		
		/// <summary>
		/// Stops live view by window pair.
		/// </summary>
		public virtual int DPSDK_StopRealplayByWndNo (uint nWndId, uint nWndNo) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StopRealplayByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StopRealplayByWndNoResult =  ocx.DPSDK_StopRealplayByWndNo(nWndId, nWndNo);
			return DPSDK_StopRealplayByWndNoResult;
		}
		
		/// <summary>
		/// HWND form of the live view stop.
		/// </summary>
		public virtual int DPSDK_StopRealplayByHWND (int hWnd) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StopRealplayByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StopRealplayByHWNDResult =  ocx.DPSDK_StopRealplayByHWND(hWnd);
			return DPSDK_StopRealplayByHWNDResult;
		}
		
		/// <summary>
		/// Addresses live view by camera id string instead of by window.
		/// </summary>
		public virtual int DPSDK_StopRealplayByCameraId (string szCameraId) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StopRealplayByCameraId", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StopRealplayByCameraIdResult =  
                ocx.DPSDK_StopRealplayByCameraId(szCameraId);
			return DPSDK_StopRealplayByCameraIdResult;
		}
		
		/// <summary>
		/// Window handle first, picture path second, forwarded unchanged.
		/// </summary>
		public virtual int DPSDK_CapturePictureByHWND (int hWnd, string strPicPathName) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_CapturePictureByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_CapturePictureByHWNDResult =  
                ocx.DPSDK_CapturePictureByHWND(hWnd, strPicPathName);
			return DPSDK_CapturePictureByHWNDResult;
		}
		
		/// <summary>
		/// Window pair form of the picture capture.
		/// </summary>
		public virtual int DPSDK_CapturePictureByWndNo (uint nWndId, uint nWndNo, string strPicPathName) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_CapturePictureByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_CapturePictureByWndNoResult =  
                ocx.DPSDK_CapturePictureByWndNo(nWndId, nWndNo, strPicPathName);
			return DPSDK_CapturePictureByWndNoResult;
		}
		
		/// <summary>
		/// Starts recording by window pair; the path is forwarded unchanged.
		/// </summary>
		public virtual int DPSDK_StartRealRecordByWndNo (uint nWndId, uint nWndNo, string strRecordPathName) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StartRealRecordByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StartRealRecordByWndNoResult =  
                ocx.DPSDK_StartRealRecordByWndNo(nWndId, nWndNo, strRecordPathName);
			return DPSDK_StartRealRecordByWndNoResult;
		}
		
		/// <summary>
		/// HWND form of the record start.
		/// </summary>
		public virtual int DPSDK_StartRealRecordByHWND (int hWnd, string strRecordPathName) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StartRealRecordByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StartRealRecordByHWNDResult =  
                ocx.DPSDK_StartRealRecordByHWND(hWnd, strRecordPathName);
			return DPSDK_StartRealRecordByHWNDResult;
		}
		
		/// <summary>
		/// Stops recording by window pair.
		/// </summary>
		public virtual int DPSDK_StopRealRecordByWndNo (uint nWndId, uint nWndNo) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StopRealRecordByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StopRealRecordByWndNoResult =  ocx.DPSDK_StopRealRecordByWndNo(nWndId, nWndNo);
			return DPSDK_StopRealRecordByWndNoResult;
		}
		
		/// <summary>
		/// HWND form of the record stop.
		/// </summary>
		public virtual int DPSDK_StopRealRecordByHWND (int hWnd) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StopRealRecordByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StopRealRecordByHWNDResult =  ocx.DPSDK_StopRealRecordByHWND(hWnd);
			return DPSDK_StopRealRecordByHWNDResult;
		}
		
		/// <summary>
		/// strOsdInfo is forwarded as given, null included.
		/// </summary>
		public virtual int DPSDK_SetOsdTxtByWndNo (uint nWndId, uint nWndNo, string strOsdInfo) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetOsdTxtByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetOsdTxtByWndNoResult =  
                ocx.DPSDK_SetOsdTxtByWndNo(nWndId, nWndNo, strOsdInfo);
			return DPSDK_SetOsdTxtByWndNoResult;
		}
		
		/// <summary>
		/// HWND form, with the text parameter named strOsdTxt.
		/// </summary>
		public virtual int DPSDK_SetOsdTxtByHWND (int hWnd, string strOsdTxt) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_SetOsdTxtByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_SetOsdTxtByHWNDResult =  
                ocx.DPSDK_SetOsdTxtByHWND(hWnd, strOsdTxt);
			return DPSDK_SetOsdTxtByHWNDResult;
		}
		
		/// <summary>
		/// Takes only the window pair; no text is cached here to restore later.
		/// </summary>
		public virtual int DPSDK_CleanUpOsdInfoByWndNo (uint nWndId, uint nWndNo) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_CleanUpOsdInfoByWndNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_CleanUpOsdInfoByWndNoResult =  
                ocx.DPSDK_CleanUpOsdInfoByWndNo(nWndId, nWndNo);
			return DPSDK_CleanUpOsdInfoByWndNoResult;
		}
		
		/// <summary>
		/// HWND form of the text clear.
		/// </summary>
		public virtual int DPSDK_CleanUpOsdInfoByHWND (int hWnd) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_CleanUpOsdInfoByHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_CleanUpOsdInfoByHWNDResult =  
                ocx.DPSDK_CleanUpOsdInfoByHWND(hWnd);
			return DPSDK_CleanUpOsdInfoByHWNDResult;
		}
		
		/// <summary>
		/// Six arguments, five of them uint, forwarded positionally; szCameralId is passed as
		/// given.
		/// </summary>
		public virtual int DPSDK_StartTalk (string szCameralId, uint nAudioType, uint nBitsType, uint nSampleType, uint nDeviceType, uint nTransType) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StartTalk", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StartTalkResult =  
                ocx.DPSDK_StartTalk(szCameralId, nAudioType, nBitsType, nSampleType, nDeviceType, nTransType);
			return DPSDK_StartTalkResult;
		}
		
		/// <summary>
		/// Takes only the camera id string, so nothing ties it to the audio values given when talk
		/// began.
		/// </summary>
		public virtual int DPSDK_StopTalk (string szCameralId) 
		{
			if ((this.ocx == null)) 
			{
				throw new AxHost.InvalidActiveXStateException("DPSDK_StopTalk", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int DPSDK_StopTalkResult =  ocx.DPSDK_StopTalk(szCameralId);
			return DPSDK_StopTalkResult;
		}
		
		/// <summary>
		/// Creates the multicaster before the cookie because the cookie constructor needs the sink
		/// object. Any exception from either step is swallowed. eventMulticaster may then be set
		/// while cookie stays null, and DetachSink later meets that null cookie.
		/// </summary>
		protected override void CreateSink() 
		{
			try 
			{
				this.eventMulticaster = new AxDPSDK_OCXEventMulticaster(this);
				// Connects to whatever this.ocx holds at that moment, so it depends on
				// AttachInterfaces having already stored the interface. The type argument names
				// the event interface the sink answers to.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DPSDK_OCXLib._DDPSDK_OCXEvents));
			}
			catch (Exception) 
			{
			}
		}
		
		/// <summary>
		/// Pairs with CreateSink by disconnecting the cookie. The field is not cleared afterwards,
		/// so it still refers to the old cookie.
		/// </summary>
		protected override void DetachSink() 
		{
			try 
			{
				// A null cookie throws here, and the catch absorbs it along with any error from
				// the disconnect itself.
				this.cookie.Disconnect();
			}
			catch (Exception) 
			{
			}
		}
		
		/// <summary>
		/// Stores the interface every forwarding method relies on; until it runs, ocx is null and
		/// all of them throw.
		/// </summary>
		protected override void AttachInterfaces() 
		{
			try 
			{
				// If the cast throws, the assignment never happens and ocx keeps its previous
				// value, null on a first attach. Later calls then throw
				// InvalidActiveXStateException rather than failing here.
				this.ocx = ((DPSDK_OCXLib._DDPSDK_OCX)(this.GetOcx()));
			}
			catch (Exception) 
			{
			}
		}
		
		/// <summary>
		/// Internal, so only code in this assembly can raise the event. The null test skips the
		/// call when no one has subscribed, avoiding a NullReferenceException on an empty event.
		/// </summary>
		internal void RaiseOnOnPlaybackCompleteByWndNo(object sender, _DDPSDK_OCXEvents_OnPlaybackCompleteByWndNoEvent e)
		{
			if ((this.OnPlaybackCompleteByWndNo != null)) 
			{
				this.OnPlaybackCompleteByWndNo(sender, e);
			}
		}
		
		/// <summary>
		/// sender is passed on as received, not replaced with this, so handlers may see an object
		/// other than this control as the sender.
		/// </summary>
		internal void RaiseOnOnPlaybackCompleteByHWND(object sender, _DDPSDK_OCXEvents_OnPlaybackCompleteByHWNDEvent e)
		{
			if ((this.OnPlaybackCompleteByHWND != null)) 
			{
				this.OnPlaybackCompleteByHWND(sender, e);
			}
		}
		
		/// <summary>
		/// Same null-guarded relay; e is handed to subscribers without being copied or inspected.
		/// </summary>
		internal void RaiseOnOnDownloadRecordComplete(object sender, _DDPSDK_OCXEvents_OnDownloadRecordCompleteEvent e)
		{
			if ((this.OnDownloadRecordComplete != null)) 
			{
				this.OnDownloadRecordComplete(sender, e);
			}
		}
		
		/// <summary>
		/// Relays the download progress event with the same null guard.
		/// </summary>
		internal void RaiseOnOnDownloadRecordProgress(object sender, _DDPSDK_OCXEvents_OnDownloadRecordProgressEvent e)
		{
			if ((this.OnDownloadRecordProgress != null)) 
			{
				this.OnDownloadRecordProgress(sender, e);
			}
		}

        /// <summary>
        /// Relays the alarm event; exceptions thrown by handlers escape to the caller of this
        /// method.
        /// </summary>
        internal void RaiseOnOnAlarmEvent(object sender, _DDPSDK_OCXEvents_OnAlarmEventEvent e)
        {
            if ((this.OnAlarmEvent != null))
            {
                this.OnAlarmEvent(sender, e);
            }
        }

        /// <summary>
        /// Relays the device status event with the same null guard.
        /// </summary>
        internal void RaiseOnOnDevStatusEvent(object sender, _DDPSDK_OCXEvents_OnDevStatusEventEvent e)
        {
            if ((this.OnDevStatusEvent != null))
            {
                this.OnDevStatusEvent(sender, e);
            }
        }

        /// <summary>
        /// Relays the group load event; nothing in this class runs after its handlers return.
        /// </summary>
        internal void RaiseOnOnAsyncLoadDGroupInfoComplete(object sender, _DDPSDK_OCXEvents_OnAsyncLoadDGroupInfoCompleteEvent e)
        {
            if ((this.OnAsyncLoadDGroupInfoComplete != null))
            {
                this.OnAsyncLoadDGroupInfoComplete(sender, e);
            }
        }

        /// <summary>
        /// Relays the NVR channel status event with the same null guard.
        /// </summary>
        internal void RaiseOnOnNvrChannelStatusEvent(object sender, _DDPSDK_OCXEvents_OnNvrChannelStatusEventEvent e)
        {
            if ((this.OnNvrChannelStatusEvent != null))
            {
                this.OnNvrChannelStatusEvent(sender, e);
            }
        }

        /// <summary>
        /// Relays the PTZ event with the same null guard.
        /// </summary>
        internal void RaiseOnOnPtzControlEvent(object sender, _DDPSDK_OCXEvents_OnPtzControlEventEvent e)
        {
            if ((this.OnPtzControlEvent != null))
            {
                this.OnPtzControlEvent(sender, e);
            }
        }

        /// <summary>
        /// Relays the 3G flow event with the same null guard.
        /// </summary>
        internal void RaiseOnOnDev3GFlowInfoEvent(object sender, _DDPSDK_OCXEvents_OnDev3GFlowInfoEventEvent e)
        {
            if ((this.OnDev3GFlowInfoEvent != null))
            {
                this.OnDev3GFlowInfoEvent(sender, e);
            }
        }

		/// <summary>
		/// Relays the left-button event; this does not route through Windows Forms mouse events.
		/// </summary>
		internal void RaiseOnOnWndLBtnClick(object sender, _DDPSDK_OCXEvents_OnWndLBtnClickEvent e)
		{
			if ((this.OnWndLBtnClick != null)) 
			{
				this.OnWndLBtnClick(sender, e);
			}
		}
		
		/// <summary>
		/// Relays the right-button event with the same null guard as the left-button one.
		/// </summary>
		internal void RaiseOnOnWndRBtnClick(object sender, _DDPSDK_OCXEvents_OnWndRBtnClickEvent e)
		{
			if ((this.OnWndRBtnClick != null)) 
			{
				this.OnWndRBtnClick(sender, e);
			}
		}
	}
}
