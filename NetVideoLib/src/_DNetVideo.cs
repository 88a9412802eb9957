/*
 * Declares a COM dispatch interface for .NET callers. The runtime implements every member by
 * forwarding the call through IDispatch to an external component, and the GUID on the interface
 * identifies that component's interface. No managed code or state sits behind these members. Each
 * call is bound by its DispId, and strings are converted to and from BSTRs at the boundary.
 * Results come back as int or uint return values, as strings, or, for one method, through two ref
 * parameters. Nothing here enforces an order of calls, checks argument ranges or validates
 * strings; all of that is left to the component.
 */
namespace NetVideoLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComImport marks the type as defined in COM. InterfaceIsIDispatch routes every call through
    /// IDispatch::Invoke using the member's DispId, so the vtable layout and the declaration order
    /// below have no effect. The GUID and each DispId must match the component exactly, or Invoke
    /// reaches a different member or none at all.
    /// </summary>
    [ComImport, Guid("AFB8EA31-0DF6-4D06-A1B5-0B1DA3A0CB08"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DNetVideo
    {
        /// <summary>
        /// Every member carries the same MethodImpl flags, InternalCall with
        /// MethodCodeType.Runtime, so the runtime's COM interop layer supplies the body. Only the
        /// DispId differs between members, and it alone selects what runs on the component.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseVideo();
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their about
        /// box, unlike the positive ids used by the other members here.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        /// <summary>
        /// The eight arguments are marshaled strictly by position: five strings become BSTRs and
        /// three ints pass by value. Swapping szIP and szProxyIP, or nPort and nProxyPort, still
        /// compiles but delivers each value to the other slot.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDeviceInfo(int nType, [MarshalAs(UnmanagedType.BStr)] string szName, [MarshalAs(UnmanagedType.BStr)] string szIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string szProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] string szUserName, [MarshalAs(UnmanagedType.BStr)] string szPassword);
        /// <summary>
        /// Both arguments are plain ints passed by value, so the meaning of each nChannel and
        /// lStreamType value is decided entirely by the component.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenVideo(int nChannel, int lStreamType);
        /// <summary>
        /// The flag is declared as int rather than bool, so no bool conversion happens; the caller
        /// passes the exact number the component is to receive.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Save(int bSave);
        /// <summary>
        /// Three bare ints make up the whole request, so what nNumber selects and what the two
        /// parameters carry is decided wholly on the component's side.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IOControl(int nNumber, int nParam1, int nParam2);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SearchClose();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ShowMenu([MarshalAs(UnmanagedType.BStr)] string szMenu);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DownloadFile([MarshalAs(UnmanagedType.BStr)] string szSourceFile, [MarshalAs(UnmanagedType.BStr)] string szSaveFile, int nStart, int nEnd);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDownloadLength();
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenDevice();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CloseDevice();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDeviceStatus();
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddDevice(int nType, [MarshalAs(UnmanagedType.BStr)] string szName, [MarshalAs(UnmanagedType.BStr)] string szIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string szProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] string szUserName, [MarshalAs(UnmanagedType.BStr)] string szPassword);
        /// <summary>
        /// DispIds here mix hexadecimal and decimal literals. 0x10 is 16, directly after
        /// AddDevice's 15, and CapturePic's 20 below equals 0x14. Compare ids by value, not by how
        /// they are written.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DeleteDevice([MarshalAs(UnmanagedType.BStr)] string szIP);
        /// <summary>
        /// One of several members declared void; it hands no value back to the caller.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TalkStop();
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CapturePic([MarshalAs(UnmanagedType.BStr)] string szFileName, int nParam);
        /// <summary>
        /// CapturePic1 carries DispId 0x55 (85) although it sits next to CapturePic (20). Its
        /// position in the interface has no effect on binding, because calls go by DispId.
        /// </summary>
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CapturePic1([MarshalAs(UnmanagedType.BStr)] string szFileName, int nChannel, int nParam);
        /// <summary>
        /// bEnable is an int, not a bool, so the marshaler does no bool conversion; the number
        /// passed is the number the component gets.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetEnableSound(int bEnable);
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int TalkStart(int bBroadcast);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int YuTaiControl(int nCommand, int nParam);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetRegIP([MarshalAs(UnmanagedType.BStr)] string RegIP);
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetConfig([MarshalAs(UnmanagedType.BStr)] string szFileName);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetConfig([MarshalAs(UnmanagedType.BStr)] string szFileName);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlayOpen([MarshalAs(UnmanagedType.BStr)] string szFileName, int nType, int dwParam);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlayStop();
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlaySetSpeed(int nSpeed);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SearchMonth(int nType, int nYear, int nMonth);
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SearchHaveRecord(int nDay);
        /// <summary>
        /// For a BSTR return, the component allocates the string, and the marshaler copies it into
        /// a managed string and then frees the BSTR. A null BSTR arrives as null, so check before
        /// parsing.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string SearchGetDeviceList();
        /// <summary>
        /// The date is passed as three separate ints, year, month and day, followed by the channel,
        /// whereas SearchTimeST below takes the date as one string.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SearchDay(int nType, [MarshalAs(UnmanagedType.BStr)] string szDeviceName, int nYear, int nMonth, int nDay, int nChannel);
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string SearchGetFileInfo();
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetVideoBuffer(int nBuffer);
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDownloadTotalLength();
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SearchLogMonth(int nYear, int nMonth);
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SearchLogDay(int nYear, int nMonth, int nDay);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string SearchGetLogInfo();
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetSubCode();
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ServerConfig([MarshalAs(UnmanagedType.BStr)] string szIP);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlayGetCurTime();
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetVolume(int nVal);
        /// <summary>
        /// GetConfig2 and SetConfig2 take the same dwCommand and nChannel pair. The first returns a
        /// string; the second sends szConfig as a BSTR.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetConfig2(int dwCommand, int nChannel);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetConfig2(int dwCommand, int nChannel, [MarshalAs(UnmanagedType.BStr)] string szConfig);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SelectFilePlay();
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlayGetTotalTime();
        /// <summary>
        /// PlaySeek takes a single int nTime; PlaySeekTime below takes the position as a string
        /// instead.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlaySeek(int nTime);
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetReconnect(int bReconnect);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FullScreen();
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int UpGrade();
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDeviceInfo2(int DeviceType, [MarshalAs(UnmanagedType.BStr)] string DeviceID, [MarshalAs(UnmanagedType.BStr)] string TransmitIP);
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetUpGradeState();
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetProxyIP([MarshalAs(UnmanagedType.BStr)] string ProxyIP);
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDecodeMode(int mode);
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDataRate(int mode);
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Record([MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// DispId 60 is written in decimal after 0x3b (59); every multiple of ten used here is
        /// written that way.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopRecord();
        /// <summary>
        /// Returns a BSTR copied into a managed string, so the result may be null if the component
        /// returns no string.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RecordDisk([MarshalAs(UnmanagedType.BStr)] string DiskName);
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetRecordDisk();
        /// <summary>
        /// Like SetReconnect, this returns nothing. The second int, nRecCount, is passed by value
        /// alongside the flag.
        /// </summary>
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetReconnect2(int bReconnect, int nRecCount);
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenSound(int nTalkType, int nChannel);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DownloadFileStop();
        /// <summary>
        /// The twelve ints and one string are positional. A search from 08:00:00 to 09:30:00 passes
        /// 8, 0, 0 as the start fields and 9, 30, 0 as the end fields, with nType and nChannel
        /// last. Reordering any pair silently shifts the times.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SearchTime([MarshalAs(UnmanagedType.BStr)] string szDeviceName, int nYear, int nMonth, int nDay, int nStartHour, int nStartMinute, int nStartSecond, int nEndHour, int nEndMinute, int nEndSecond, int nType, int nChannel);
        /// <summary>
        /// Both parameters are ref, so the marshaler passes the addresses of the caller's ints and
        /// copies back whatever the component writes. C# requires both variables to be initialized
        /// before the call.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetGps(ref int bEnalbe, ref int timer);
        /// <summary>
        /// SetGps passes its two ints by value, so no values flow back, unlike the ref parameters
        /// of GetGps.
        /// </summary>
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetGps(int bEnalbe, int nTime);
        /// <summary>
        /// Four ints precede the string content; all travel by value.
        /// </summary>
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendMessageInfo(int lType, int lHandAck, int lShowPoint, int lShowTime, [MarshalAs(UnmanagedType.BStr)] string szContent);
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetAllHardDiskInfo();
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlayPause(int bPause);
        [DispId(0x4a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetAllHardDiskInfo([MarshalAs(UnmanagedType.BStr)] string lpAppName, [MarshalAs(UnmanagedType.BStr)] string lpKeyName, [MarshalAs(UnmanagedType.BStr)] string lpString);
        /// <summary>
        /// Nine positional arguments, beginning with a string rather than the int nType used by
        /// SetDeviceInfo. A call written for one overload's order does not fit the other.
        /// </summary>
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDeviceInfo3([MarshalAs(UnmanagedType.BStr)] string szVehicleNo, int nVehicleColor, [MarshalAs(UnmanagedType.BStr)] string szIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string szProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] string szUserName, [MarshalAs(UnmanagedType.BStr)] string szPassword, [MarshalAs(UnmanagedType.BStr)] string szLoginName);
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDeviceTime();
        [DispId(0x4d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetStreamInfo();
        [DispId(0x4e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SaveElecFence([MarshalAs(UnmanagedType.BStr)] string szPath, [MarshalAs(UnmanagedType.BStr)] string szData);
        /// <summary>
        /// Takes DownloadFile's four arguments in the same order and appends two more int flags,
        /// bRemote and nCovavi.
        /// </summary>
        [DispId(0x4f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DownloadFileConvert([MarshalAs(UnmanagedType.BStr)] string szSourceFile, [MarshalAs(UnmanagedType.BStr)] string szSaveFile, int nStart, int nEnd, int bRemote, int nCovavi);
        /// <summary>
        /// pUser is marshaled as an IUnknown pointer. For a managed object, the runtime hands over
        /// a COM callable wrapper. bOpenDecoder is again an int flag rather than a bool.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUser([MarshalAs(UnmanagedType.IUnknown)] object pUser, int bOpenDecoder);
        [DispId(0x51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetRegIPAndPort([MarshalAs(UnmanagedType.BStr)] string szRetIP, int nRegPort);
        /// <summary>
        /// Returns a BSTR string; the managed result may be null, and parsing its contents is left
        /// to the caller.
        /// </summary>
        [DispId(0x52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetRegIpAndPort();
        /// <summary>
        /// This Release is an ordinary dispatch member invoked by DispId 0x53. It is not
        /// IUnknown::Release and does not change the runtime callable wrapper's reference count.
        /// That count is only dropped by Marshal.ReleaseComObject or by garbage collection.
        /// </summary>
        [DispId(0x53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Release();
        /// <summary>
        /// Init is void and takes no arguments, so the caller gets no direct result from it.
        /// </summary>
        [DispId(0x54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init();
        [DispId(0x56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetAllOnLineDevID();
        /// <summary>
        /// The flag is an int passed by value; the member returns nothing.
        /// </summary>
        [DispId(0x57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetIsBareStream(int IsBareStream);
        /// <summary>
        /// Five positional arguments: the port is the only int, placed between the server string
        /// and the credentials.
        /// </summary>
        [DispId(0x58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ConnectDeviceByACS([MarshalAs(UnmanagedType.BStr)] string lpDeviceID, [MarshalAs(UnmanagedType.BStr)] string lpRegServerIP, int lPort, [MarshalAs(UnmanagedType.BStr)] string lpUserName, [MarshalAs(UnmanagedType.BStr)] string lpPassword);
        [DispId(0x59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDeviceInfoForShow([MarshalAs(UnmanagedType.BStr)] string lpDeviceInfo);
        /// <summary>
        /// DispId 90 is decimal, following 0x59 (89) on SetDeviceInfoForShow.
        /// </summary>
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StreamPlayStart([MarshalAs(UnmanagedType.BStr)] string lpStreamServerIP, int lStreamServerPort, int lChannelNum, int lStreamType);
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPlayWndText([MarshalAs(UnmanagedType.BStr)] string lpShowText);
        [DispId(0x5c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Snapshot([MarshalAs(UnmanagedType.BStr)] string lpSnapshotSavePath);
        [DispId(0x5d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StreamPlayStop();
        /// <summary>
        /// Three strings surround one int channel number; all are positional BSTRs.
        /// </summary>
        [DispId(0x5e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartRecord([MarshalAs(UnmanagedType.BStr)] string lpDeviceName, int lChannelNumber, [MarshalAs(UnmanagedType.BStr)] string lpRecordPath, [MarshalAs(UnmanagedType.BStr)] string lpChannelName);
        [DispId(0x5f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CloseSound();
        [DispId(0x60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenSoundVeltavik();
        [DispId(0x61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopRecordVeltavik();
        /// <summary>
        /// Both bounds are passed as strings, so their format is whatever the component parses;
        /// nothing here checks them.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DownloadBlackBox([MarshalAs(UnmanagedType.BStr)] string start_time, [MarshalAs(UnmanagedType.BStr)] string end_time);
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetBlackBox();
        /// <summary>
        /// Nine arguments, with szRegIP and nRegPort inserted between the proxy pair and the
        /// credentials. This differs from both SetDeviceInfo and SetDeviceInfo3, so match the order
        /// to this declaration.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDeviceInfo4(int nType, [MarshalAs(UnmanagedType.BStr)] string szIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string szProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] string szRegIP, int nRegPort, [MarshalAs(UnmanagedType.BStr)] string szUser, [MarshalAs(UnmanagedType.BStr)] string szPass);
        /// <summary>
        /// SearchMonthRet has DispId 0x6b (107) yet is declared before 0x68, 0x69 and 0x6a. The
        /// order is harmless because binding uses the DispId.
        /// </summary>
        [DispId(0x6b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string SearchMonthRet(int lType, int lYear, int lMonth);
        [DispId(0x68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetPlayStatus();
        [DispId(0x69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlayOpen2([MarshalAs(UnmanagedType.BStr)] string szFileName, int nType, int dwParam, int nChannel);
        [DispId(0x6a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetCurDevType();
        [DispId(0x6d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnSubGPSAndAlarm();
        /// <summary>
        /// Returns uint where most members return int. Assigning it to an int needs an explicit
        /// cast, and under unchecked conversion 0xFFFFFFFF becomes -1.
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint SubGPSAndAlarm([MarshalAs(UnmanagedType.BStr)] string strIP, int lPort);
        /// <summary>
        /// Here the type comes first, then a string, then an int channel value, an order unlike
        /// PlayOpen's file name first.
        /// </summary>
        [DispId(0x6f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MPlayOpen(int lType, [MarshalAs(UnmanagedType.BStr)] string strPathOrStartTime, int lBitChl);
        [DispId(0x70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MPlayClose();
        /// <summary>
        /// The seek position travels as a BSTR string rather than PlaySeek's int.
        /// </summary>
        [DispId(0x71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlaySeekTime([MarshalAs(UnmanagedType.BStr)] string strTime);
        [DispId(0x72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetSubResolution(int type);
        /// <summary>
        /// lChlBit is a uint, so values above int.MaxValue can be passed without a cast.
        /// </summary>
        [DispId(0x76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MOpenVideo(uint lChlBit);
        [DispId(0x77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MCloseVideo();
        /// <summary>
        /// InitPlatFormUser (0x75), SetDevIO (0x74) and GetDevIO (0x73) are declared in descending
        /// id order, which again has no effect on dispatch.
        /// </summary>
        [DispId(0x75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int InitPlatFormUser([MarshalAs(UnmanagedType.BStr)] string szCenterIP, int lCenterPort, [MarshalAs(UnmanagedType.BStr)] string szCenterUser, [MarshalAs(UnmanagedType.BStr)] string szCenterPass);
        /// <summary>
        /// szDevIO is marshaled as LPWStr, a null-terminated UTF-16 pointer, while every other
        /// string parameter here uses BSTR. Changing that MarshalAs changes the form the component
        /// receives.
        /// </summary>
        [DispId(0x74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDevIO([MarshalAs(UnmanagedType.LPWStr)] string szDevIO);
        /// <summary>
        /// GetDevIO returns its string as a BSTR, unlike the LPWStr argument of SetDevIO.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string GetDevIO();
        /// <summary>
        /// Three strings and a uint channel go in, and a string comes back. The managed result may
        /// be null when the component returns no BSTR.
        /// </summary>
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string DownloadFileST([MarshalAs(UnmanagedType.BStr)] string szSaveDir, [MarshalAs(UnmanagedType.BStr)] string szStart, [MarshalAs(UnmanagedType.BStr)] string szEnd, uint channel);
        /// <summary>
        /// The begin and end bounds are strings and the channel is a uint, whereas PlayOpen takes a
        /// file name and int arguments.
        /// </summary>
        [DispId(0x79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlayOpenST([MarshalAs(UnmanagedType.BStr)] string strBegin, [MarshalAs(UnmanagedType.BStr)] string strEnd, uint ulChannel);
        /// <summary>
        /// The date is one string here, not the separate year, month and day ints used by
        /// SearchDay.
        /// </summary>
        [DispId(0x7a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string SearchTimeST([MarshalAs(UnmanagedType.BStr)] string strDate, uint ulChannel);
        /// <summary>
        /// Takes only a name, an address string and an int port, far fewer arguments than the other
        /// SetDeviceInfo members.
        /// </summary>
        [DispId(0x7b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDeviceInfoST([MarshalAs(UnmanagedType.BStr)] string szName, [MarshalAs(UnmanagedType.BStr)] string szIP, int nPort);
        [DispId(0x7c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlayCloseST();
        /// <summary>
        /// The current time comes back as a string, whereas PlayGetCurTime returns an int.
        /// </summary>
        [DispId(0x7d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string PlayGetCurTimeST();
        /// <summary>
        /// Takes no arguments; the int result is the only feedback.
        /// </summary>
        [DispId(0x7e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenTransDevices();
        [DispId(0x7f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CloseTransDevices();
        /// <summary>
        /// DispId 0x80 (128) is the highest positive id in the interface. The member is void, so
        /// the caller receives no value from it.
        /// </summary>
        [DispId(0x80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTransDevices([MarshalAs(UnmanagedType.BStr)] string dev);
    }
}
