/*
 * Defines one delegate and one parameter-holder class for each kind of event. Each holder takes
 * its constructor arguments as plain object, stores them as they are, and converts them only when
 * a property is read. That conversion is an unboxing or reference cast, so a wrong runtime type or
 * a null shows up as an exception when the value is read, not when the holder is built. The
 * holders share no state, do not derive from EventArgs, and are hidden from COM.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace AxDxrOcxLib
{
	/// <summary>
	/// Handlers receive the raising object as sender and the holder instance as e, and this
	/// delegate only accepts e of exactly this holder class.
	/// </summary>
	public delegate void _DDxrOcxEvents_OnTitleButtonClickEventHandler(object sender, _DDxrOcxEvents_OnTitleButtonClickEvent e);

	/// <summary>
	/// ComVisible(false) keeps this class out of the COM type information, so only managed code can
	/// use it. The same attribute is repeated on every holder below.
	/// </summary>
	[ComVisible(false)]
	public class _DDxrOcxEvents_OnTitleButtonClickEvent
	{
		/// <summary>
		/// The fields are typed object so that the constructor accepts any value without
		/// conversion. The type check is left to the getters.
		/// </summary>
		private object channelID;
		private object buttonID;

		/// <summary>
		/// The constructor only stores references and validates nothing, so a mismatched or null
		/// value is accepted here and fails later.
		/// </summary>
		public _DDxrOcxEvents_OnTitleButtonClickEvent(object channelID, object buttonID)
		{
			this.channelID = channelID;
			this.buttonID = buttonID;
		}

		/// <summary>
		/// Unboxing needs the exact boxed type. A boxed int 3 gives 3, but a boxed short 3 or a
		/// boxed uint 3 throws InvalidCastException, and a null channelID throws
		/// NullReferenceException. The cast runs again on every read.
		/// </summary>
		public virtual int ChannelID => (int)channelID;

		public virtual int ButtonID => (int)buttonID;

	}

	public delegate void _DDxrOcxEvents_OnOnlineVehicleChangedEventHandler(object sender, _DDxrOcxEvents_OnOnlineVehicleChangedEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnOnlineVehicleChangedEvent
	{
		private object nVehIDValue;
		private object onlineStatusValue;

		public _DDxrOcxEvents_OnOnlineVehicleChangedEvent(object nVehID, object onlineStatus)
		{
			this.nVehIDValue = nVehID;
			this.onlineStatusValue = onlineStatus;
		}

		/// <summary>
		/// The cast here is to uint, so a vehicle number boxed as int, such as 5, throws
		/// InvalidCastException. The value must have been boxed as uint.
		/// </summary>
		public virtual uint nVehID => (uint)nVehIDValue;

		/// <summary>
		/// A null onlineStatusValue throws NullReferenceException on read instead of reading as
		/// false.
		/// </summary>
		public virtual bool onlineStatus => (bool)onlineStatusValue;

	}

	public delegate void _DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler(object sender, _DDxrOcxEvents_OnGetOnlineVehicleListOverEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnGetOnlineVehicleListOverEvent
	{
		private object nOnlineCountValue;

		public _DDxrOcxEvents_OnGetOnlineVehicleListOverEvent(object nOnlineCount)
		{
			this.nOnlineCountValue = nOnlineCount;
		}

		/// <summary>
		/// Because the cast runs on each read, a count boxed as long fails here even when its value
		/// would fit in an int.
		/// </summary>
		public virtual int nOnlineCount => (int)nOnlineCountValue;

	}

	public delegate void _DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler(object sender, _DDxrOcxEvents_OnGetMediaCfgInfoOverEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnGetMediaCfgInfoOverEvent
	{
		private object strVehToMsIPValue;
		private object nVehToMsPortValue;
		private object nDurationValue;

		public _DDxrOcxEvents_OnGetMediaCfgInfoOverEvent(object strVehToMsIP, object nVehToMsPort, object nDuration)
		{
			this.strVehToMsIPValue = strVehToMsIP;
			this.nVehToMsPortValue = nVehToMsPort;
			this.nDurationValue = nDuration;
		}

		/// <summary>
		/// This is a reference cast, so a null strVehToMsIP yields null without error, unlike the
		/// int properties beside it. A non-string object throws InvalidCastException.
		/// </summary>
		public virtual string strVehToMsIP => (string)strVehToMsIPValue;

		public virtual int nVehToMsPort => (int)nVehToMsPortValue;

		public virtual int nDuration => (int)nDurationValue;

	}

	public delegate void _DDxrOcxEvents_OnConnectMediaServerOverEventHandler(object sender, _DDxrOcxEvents_OnConnectMediaServerOverEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnConnectMediaServerOverEvent
	{
		private object bSuccessValue;

		public _DDxrOcxEvents_OnConnectMediaServerOverEvent(object bSuccess)
		{
			this.bSuccessValue = bSuccess;
		}

		public virtual bool bSuccess => (bool)bSuccessValue;

	}

	public delegate void _DDxrOcxEvents_OnDxrOcxErrorEventHandler(object sender, _DDxrOcxEvents_OnDxrOcxErrorEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnDxrOcxErrorEvent
	{
		private object nErrorIDValue;
		private object strErrorTextValue;

		public _DDxrOcxEvents_OnDxrOcxErrorEvent(object nErrorID, object strErrorText)
		{
			this.nErrorIDValue = nErrorID;
			this.strErrorTextValue = strErrorText;
		}

		public virtual int nErrorID => (int)nErrorIDValue;

		public virtual string strErrorText => (string)strErrorTextValue;

	}

	public delegate void _DDxrOcxEvents_OnDxrOcxPromptEventHandler(object sender, _DDxrOcxEvents_OnDxrOcxPromptEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnDxrOcxPromptEvent
	{
		private object nPromptTypeValue;
		private object strPromptTextValue;

		public _DDxrOcxEvents_OnDxrOcxPromptEvent(object nPromptType, object strPromptText)
		{
			this.nPromptTypeValue = nPromptType;
			this.strPromptTextValue = strPromptText;
		}

		public virtual int nPromptType => (int)nPromptTypeValue;

		public virtual string strPromptText => (string)strPromptTextValue;

	}

	public delegate void _DDxrOcxEvents_OnClickScreenEventHandler(object sender, _DDxrOcxEvents_OnClickScreenEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnClickScreenEvent
	{
		private object nScreenIDValue;

		public _DDxrOcxEvents_OnClickScreenEvent(object nScreenID)
		{
			this.nScreenIDValue = nScreenID;
		}

		public virtual int nScreenID => (int)nScreenIDValue;

	}

	public delegate void _DDxrOcxEvents_OnReceiveVehicleStatusEventHandler(object sender, _DDxrOcxEvents_OnReceiveVehicleStatusEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnReceiveVehicleStatusEvent
	{
		private object nVehIDValue;
		private object nParamMaskValue;
		private object nStatusValueValue;
		private object pTimeDataValue;

		/// <summary>
		/// Four values are stored in parameter order. The three numeric ones are cast on read, and
		/// the fourth is never cast.
		/// </summary>
		public _DDxrOcxEvents_OnReceiveVehicleStatusEvent(object nVehID, object nParamMask, object nStatusValue, object pTimeData)
		{
			this.nVehIDValue = nVehID;
			this.nParamMaskValue = nParamMask;
			this.nStatusValueValue = nStatusValue;
			this.pTimeDataValue = pTimeData;
		}

		/// <summary>
		/// All three numeric values here must have been boxed as uint. nParamMask and nStatusValue
		/// are returned whole, with no bits tested or extracted.
		/// </summary>
		public virtual uint nVehID => (uint)nVehIDValue;

		public virtual uint nParamMask => (uint)nParamMaskValue;

		public virtual uint nStatusValue => (uint)nStatusValueValue;

		/// <summary>
		/// pTimeData has no cast and is handed back as the same stored object reference, so its
		/// type and contents are left to the handler.
		/// </summary>
		public virtual object pTimeData => pTimeDataValue;

	}

	public delegate void _DDxrOcxEvents_OnSetGpsParamOverEventHandler(object sender, _DDxrOcxEvents_OnSetGpsParamOverEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnSetGpsParamOverEvent
	{
		private object strVehCodeValue;

		public _DDxrOcxEvents_OnSetGpsParamOverEvent(object strVehCode)
		{
			this.strVehCodeValue = strVehCode;
		}

		public virtual string strVehCode => (string)strVehCodeValue;

	}

	public delegate void _DDxrOcxEvents_OnConnectMediaServerOverExEventHandler(object sender, _DDxrOcxEvents_OnConnectMediaServerOverExEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnConnectMediaServerOverExEvent
	{
		private object strMediaServerIPValue;
		private object nMediaServerPortValue;
		private object bSuccessValue;

		public _DDxrOcxEvents_OnConnectMediaServerOverExEvent(object strMediaServerIP, object nMediaServerPort, object bSuccess)
		{
			this.strMediaServerIPValue = strMediaServerIP;
			this.nMediaServerPortValue = nMediaServerPort;
			this.bSuccessValue = bSuccess;
		}

		/// <summary>
		/// A null server address reads as null, while a null port or success flag below throws
		/// NullReferenceException when read.
		/// </summary>
		public virtual string strMediaServerIP => (string)strMediaServerIPValue;

		public virtual int nMediaServerPort => (int)nMediaServerPortValue;

		public virtual bool bSuccess => (bool)bSuccessValue;

	}

	public delegate void _DDxrOcxEvents_OnDisconnectMediaServerExEventHandler(object sender, _DDxrOcxEvents_OnDisconnectMediaServerExEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnDisconnectMediaServerExEvent
	{
		private object strMediaServerIPValue;
		private object nMediaServerPortValue;

		public _DDxrOcxEvents_OnDisconnectMediaServerExEvent(object strMediaServerIP, object nMediaServerPort)
		{
			this.strMediaServerIPValue = strMediaServerIP;
			this.nMediaServerPortValue = nMediaServerPort;
		}

		public virtual string strMediaServerIP => (string)strMediaServerIPValue;

		public virtual int nMediaServerPort => (int)nMediaServerPortValue;

	}

	public delegate void _DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler(object sender, _DDxrOcxEvents_OnQueryHistoryMediaListOverEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnQueryHistoryMediaListOverEvent
	{
		private object strVehIDValue;
		/// <summary>
		/// The begin and end times are kept as whatever strings were passed. Nothing parses them or
		/// checks that begin comes before end.
		/// </summary>
		private object strBeginTimeValue;
		private object strEndTimeValue;
		private object nVideoChannelMaskValue;
		private object nAudioChannelMaskValue;
		private object pMediaInfoValue;
		private object nMediaCountValue;

		public _DDxrOcxEvents_OnQueryHistoryMediaListOverEvent(object strVehID, object strBeginTime, object strEndTime, object nVideoChannelMask, object nAudioChannelMask, object pMediaInfo, object nMediaCount)
		{
			this.strVehIDValue = strVehID;
			this.strBeginTimeValue = strBeginTime;
			this.strEndTimeValue = strEndTime;
			this.nVideoChannelMaskValue = nVideoChannelMask;
			this.nAudioChannelMaskValue = nAudioChannelMask;
			this.pMediaInfoValue = pMediaInfo;
			this.nMediaCountValue = nMediaCount;
		}

		public virtual string strVehID => (string)strVehIDValue;

		public virtual string strBeginTime => (string)strBeginTimeValue;

		public virtual string strEndTime => (string)strEndTimeValue;

		/// <summary>
		/// Both masks are unboxed as ushort, so a mask boxed as int, such as 0x0F, throws even
		/// though the value fits in 16 bits.
		/// </summary>
		public virtual ushort nVideoChannelMask => (ushort)nVideoChannelMaskValue;

		public virtual ushort nAudioChannelMask => (ushort)nAudioChannelMaskValue;

		/// <summary>
		/// pMediaInfo, like pTimeData, is returned without a cast. nMediaCount is never compared
		/// against it, so nothing here ties the count to the stored object.
		/// </summary>
		public virtual object pMediaInfo => pMediaInfoValue;

		public virtual int nMediaCount => (int)nMediaCountValue;

	}

	/// <summary>
	/// This has the same fields and casts as the holder for the non-Ex event. The two are distinct
	/// types, so a handler for one cannot be attached where the other is expected.
	/// </summary>
	public delegate void _DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler(object sender, _DDxrOcxEvents_OnOnlineVehicleChangedExEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnOnlineVehicleChangedExEvent
	{
		private object nVehIDValue;
		private object onlineStatusValue;

		public _DDxrOcxEvents_OnOnlineVehicleChangedExEvent(object nVehID, object onlineStatus)
		{
			this.nVehIDValue = nVehID;
			this.onlineStatusValue = onlineStatus;
		}

		public virtual uint nVehID => (uint)nVehIDValue;

		public virtual bool onlineStatus => (bool)onlineStatusValue;

	}

	public delegate void _DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler(object sender, _DDxrOcxEvents_OnDownloadHistoryMediaOverEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnDownloadHistoryMediaOverEvent
	{
		/// <summary>
		/// This holder carries no data, so handlers learn only that the event happened and which
		/// sender raised it.
		/// </summary>
		public _DDxrOcxEvents_OnDownloadHistoryMediaOverEvent()
		{
		}
	}

	public delegate void _DDxrOcxEvents_OnDownLoadProgressEventHandler(object sender, _DDxrOcxEvents_OnDownLoadProgressEvent e);

	[ComVisible(false)]
	public class _DDxrOcxEvents_OnDownLoadProgressEvent
	{
		private object nLengthValue;
		private object nTotalSizeValue;
		private object nSpeedValue;

		public _DDxrOcxEvents_OnDownLoadProgressEvent(object nLength, object nTotalSize, object nSpeed)
		{
			this.nLengthValue = nLength;
			this.nTotalSizeValue = nTotalSize;
			this.nSpeedValue = nSpeed;
		}

		/// <summary>
		/// Each of the three values is an independent int unboxing. Nothing checks nLength against
		/// nTotalSize or guards against a zero nTotalSize, so a handler that computes a percentage,
		/// such as 512 of 2048 giving 25, must handle a zero total itself.
		/// </summary>
		public virtual int nLength => (int)nLengthValue;

		public virtual int nTotalSize => (int)nTotalSizeValue;

		public virtual int nSpeed => (int)nSpeedValue;

	}
}
