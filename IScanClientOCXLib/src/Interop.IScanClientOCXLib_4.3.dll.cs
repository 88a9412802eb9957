/*
 * Declares the dispatch-only COM event interface of an ActiveX control, with one managed delegate
 * type per event. The runtime routes each incoming event by the DispId on the method, not by its
 * name or its position. Each delegate repeats one event's parameter list and marshalling, so a
 * method of that delegate type receives the same arguments the control sends.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IScanClientOCXLib
{
	/// <summary>
	/// COM matches the source interface by this GUID, so changing it stops the control's events
	/// from reaching this interface.
	/// </summary>
	[Guid("8B6AA63F-ADF0-4092-A88B-A462F1149207")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _DIScanClientOCXEvents
	{
		/// <summary>
		/// PreserveSig keeps the void signature as declared, with no HRESULT translation.
		/// Renumbering a DispId would route the control's calls to the wrong method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void CX_WndNumSelMessage(int lWdnNum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void CX_DeviceStatus([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lOnline);

		/// <summary>
		/// Every string here crosses as a BSTR, and every int as a 32-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void CX_AlarmEvent([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lType, [MarshalAs(UnmanagedType.BStr)] string strTime, [MarshalAs(UnmanagedType.BStr)] string strAlarmDescribe);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void CX_GPSMessage([MarshalAs(UnmanagedType.BStr)] string strMsg, int lMsgLen);

		/// <summary>
		/// Unlike the other events, both strings here are marshalled as LPWStr, a null-terminated
		/// UTF-16 pointer, rather than as BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void CX_DTUMessage(int lSensorDevType, [MarshalAs(UnmanagedType.LPWStr)] string strBuf, int lSize, [MarshalAs(UnmanagedType.LPWStr)] string strDeviceAddress, int lChannel, int lPlayPort);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void CX_SystemMessage(int lMessageType, int lParam);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void CX_VideoCtrlMessage(int lMessageType, int lWnd, int lError);
	}

	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM, since only managed code subscribes
	/// through them.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DIScanClientOCXEvents_CX_WndNumSelMessageEventHandler(int lWdnNum);

	[ComVisible(false)]
	public delegate void _DIScanClientOCXEvents_CX_DeviceStatusEventHandler([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lOnline);

	[ComVisible(false)]
	public delegate void _DIScanClientOCXEvents_CX_AlarmEventEventHandler([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lType, [MarshalAs(UnmanagedType.BStr)] string strTime, [MarshalAs(UnmanagedType.BStr)] string strAlarmDescribe);

	[ComVisible(false)]
	public delegate void _DIScanClientOCXEvents_CX_GPSMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string strMsg, int lMsgLen);

	/// <summary>
	/// Keeps the LPWStr marshalling of the interface method, so both signatures agree.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DIScanClientOCXEvents_CX_DTUMessageEventHandler(int lSensorDevType, [MarshalAs(UnmanagedType.LPWStr)] string strBuf, int lSize, [MarshalAs(UnmanagedType.LPWStr)] string strDeviceAddress, int lChannel, int lPlayPort);

	[ComVisible(false)]
	public delegate void _DIScanClientOCXEvents_CX_SystemMessageEventHandler(int lMessageType, int lParam);

	[ComVisible(false)]
	public delegate void _DIScanClientOCXEvents_CX_VideoCtrlMessageEventHandler(int lMessageType, int lWnd, int lError);
}
