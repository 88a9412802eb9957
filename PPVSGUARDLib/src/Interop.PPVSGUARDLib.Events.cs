/*
 * Declares the managed view of a COM control's outgoing event interface, plus one delegate per
 * event so that managed code can hold handlers with matching signatures. The interface is
 * dispatch-only, so the control raises each event through IDispatch::Invoke using the numeric
 * DispId, not the method name or its position. Each delegate repeats the parameter list and string
 * marshalling of the interface method it mirrors. Changing a DispId, a parameter order or a
 * parameter type breaks the match with the control's type library.
 */
namespace PPVSGUARDLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The GUID must equal the event interface's IID in the control's type library, or the
    /// connection point will not accept this interface as a sink. InterfaceIsIDispatch means no
    /// vtable layout is assumed. FNonExtensible marks the member set as fixed.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FNonExtensible), Guid(("F23DFC15-61D5-4DAD-9DC7-21A6B95622AD"))]
    public interface _DPpvsguardEvents
    {
        /// <summary>
        /// PreserveSig keeps each method's signature exactly as declared, with no HRESULT rewritten
        /// into an exception. Every event here returns void, so handlers send nothing back to the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void SelectWindow();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MaxWindow();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FullScreenWindow();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NormalWindow();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MousePTZControl(int lChannelNum, int lPTZCommand, int lAction);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PopMenuCloseRealPlay();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PopMenuSnapShot();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void PopMenuOpenSound();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PopMenuCloseAllRealPlay();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void InsertDeviceInfo();
        /// <summary>
        /// All five values arrive as BSTRs, including the coordinates, direction and speed. A
        /// handler that needs numbers must parse these strings itself.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GPSCome([MarshalAs(UnmanagedType.BStr)] string lpDeviceID, [MarshalAs(UnmanagedType.BStr)] string lpX, [MarshalAs(UnmanagedType.BStr)] string lpY, [MarshalAs(UnmanagedType.BStr)] string lpDirection, [MarshalAs(UnmanagedType.BStr)] string lpSpeed);
        /// <summary>
        /// The alarm time is a BSTR while the five fields after the device ID are plain 32-bit
        /// ints. The lp prefixes on those int parameters do not make them pointers; they are
        /// marshalled by value.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AlarmCome([MarshalAs(UnmanagedType.BStr)] string lpAlarmTime, [MarshalAs(UnmanagedType.BStr)] string lpDeviceID, int lpAlarmType, int lpAlarmAction, int lpVideoChannel, int lpAlarmInChannel, int lpDiskNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void NotifyCome(int lNofigyID, [MarshalAs(UnmanagedType.BStr)] string bstrNotifyMsg, int lReserved);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PopMenuStartRecord();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void PopMenuStopRecord();
        /// <summary>
        /// The DispIds continue the decimal sequence in hex: 0x10 is 16 and 0x11 is 17, following
        /// 15. Together the interface covers DispIds 1 through 17 with no gaps.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PopMenuSavePath();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        void EventStopRecord();
    }
    /// <summary>
    /// These delegates are marked ComVisible(false), so they stay out of any type library exported
    /// from this assembly. Each one mirrors one interface method's parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_AlarmComeEventHandler([MarshalAs(UnmanagedType.BStr)] string lpAlarmTime, [MarshalAs(UnmanagedType.BStr)] string lpDeviceID, int lpAlarmType, int lpAlarmAction, int lpVideoChannel, int lpAlarmInChannel, int lpDiskNumber);

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_EventStopRecordEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_FullScreenWindowEventHandler();

    /// <summary>
    /// This delegate keeps the same BStr attributes as GPSCome so that the string parameters are
    /// marshalled the same way on both sides.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_GPSComeEventHandler([MarshalAs(UnmanagedType.BStr)] string lpDeviceID, [MarshalAs(UnmanagedType.BStr)] string lpX, [MarshalAs(UnmanagedType.BStr)] string lpY, [MarshalAs(UnmanagedType.BStr)] string lpDirection, [MarshalAs(UnmanagedType.BStr)] string lpSpeed);

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_InsertDeviceInfoEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_MaxWindowEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_MousePTZControlEventHandler(int lChannelNum, int lPTZCommand, int lAction);

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_NormalWindowEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_NotifyComeEventHandler(int lNofigyID, [MarshalAs(UnmanagedType.BStr)] string bstrNotifyMsg, int lReserved);

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_PopMenuCloseAllRealPlayEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_PopMenuCloseRealPlayEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_PopMenuOpenSoundEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_PopMenuSavePathEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_PopMenuSnapShotEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_PopMenuStartRecordEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_PopMenuStopRecordEventHandler();

    [ComVisible(false)]
    public delegate void _DPpvsguardEvents_SelectWindowEventHandler();
}
