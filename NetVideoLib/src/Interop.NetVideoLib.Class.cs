namespace NetVideoLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// NetVideoClass
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("NetVideoLib._DNetVideoEvents")]
    [GuidAttribute("DB5D6116-F923-4AA0-83D9-D6538F55E174")]
    public class NetVideoClass : _DNetVideo, NetVideo, _DNetVideoEvents_Event {
        /// <summary>
        /// AboutBox
        /// DISPID: -552
        /// Parameters: 
        /// Return value: void
        /// </summary>
        [DispIdAttribute(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// CloseVideo
        /// DISPID: 1
        /// Parameters: 
        /// Return value: void
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CloseVideo();

        /// <summary>
        /// SetDeviceInfo
        /// DISPID: 2
        /// Parameters: 
        /// (Int32)
        /// (String)
        /// (String)
        /// (Int32)
        /// (String)
        /// (Int32)
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDeviceInfo(int nType, [MarshalAs(UnmanagedType.BStr)] String szName, [MarshalAs(UnmanagedType.BStr)] String szIP, int nPort, [MarshalAs(UnmanagedType.BStr)] String szProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] String szUserName, [MarshalAs(UnmanagedType.BStr)] String szPassword);

        /// <summary>
        /// OpenVideo
        /// DISPID: 3
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OpenVideo(int nChannel, int lStreamType);

        /// <summary>
        /// Save
        /// DISPID: 4
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Save(int bSave);

        /// <summary>
        /// IOControl
        /// DISPID: 6
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IOControl(int nNumber, int nParam1, int nParam2);

        /// <summary>
        /// SearchClose
        /// DISPID: 8
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SearchClose();

        /// <summary>
        /// ShowMenu
        /// DISPID: 9
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ShowMenu([MarshalAs(UnmanagedType.BStr)] String szMenu);

        /// <summary>
        /// DownloadFile
        /// DISPID: 10
        /// Parameters: 
        /// (String)
        /// (String)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DownloadFile([MarshalAs(UnmanagedType.BStr)] String szSourceFile, [MarshalAs(UnmanagedType.BStr)] String szSaveFile, int nStart, int nEnd);

        /// <summary>
        /// GetDownloadLength
        /// DISPID: 11
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetDownloadLength();

        /// <summary>
        /// OpenDevice
        /// DISPID: 12
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OpenDevice();

        /// <summary>
        /// CloseDevice
        /// DISPID: 13
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CloseDevice();

        /// <summary>
        /// GetDeviceStatus
        /// DISPID: 14
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceStatus();

        /// <summary>
        /// AddDevice
        /// DISPID: 15
        /// Parameters: 
        /// (Int32)
        /// (String)
        /// (String)
        /// (Int32)
        /// (String)
        /// (Int32)
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddDevice(int nType, [MarshalAs(UnmanagedType.BStr)] String szName, [MarshalAs(UnmanagedType.BStr)] String szIP, int nPort, [MarshalAs(UnmanagedType.BStr)] String szProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] String szUserName, [MarshalAs(UnmanagedType.BStr)] String szPassword);

        /// <summary>
        /// DeleteDevice
        /// DISPID: 16
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeleteDevice([MarshalAs(UnmanagedType.BStr)] String szIP);

        /// <summary>
        /// TalkStop
        /// DISPID: 18
        /// Parameters: 
        /// Return value: void
        /// </summary>
        [DispIdAttribute(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void TalkStop();

        /// <summary>
        /// CapturePic
        /// DISPID: 20
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CapturePic([MarshalAs(UnmanagedType.BStr)] String szFileName, int nParam);

        /// <summary>
        /// CapturePic1
        /// DISPID: 85
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CapturePic1([MarshalAs(UnmanagedType.BStr)] String szFileName, int nChannel, int nParam);

        /// <summary>
        /// SetEnableSound
        /// DISPID: 21
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetEnableSound(int bEnable);

        /// <summary>
        /// TalkStart
        /// DISPID: 23
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int TalkStart(int bBroadcast);

        /// <summary>
        /// YuTaiControl
        /// DISPID: 24
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int YuTaiControl(int nCommand, int nParam);

        /// <summary>
        /// SetRegIP
        /// DISPID: 25
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetRegIP([MarshalAs(UnmanagedType.BStr)] String RegIP);

        /// <summary>
        /// GetConfig
        /// DISPID: 26
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetConfig([MarshalAs(UnmanagedType.BStr)] String szFileName);

        /// <summary>
        /// SetConfig
        /// DISPID: 27
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetConfig([MarshalAs(UnmanagedType.BStr)] String szFileName);

        /// <summary>
        /// PlayOpen
        /// DISPID: 28
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlayOpen([MarshalAs(UnmanagedType.BStr)] String szFileName, int nType, int dwParam);

        /// <summary>
        /// PlayStop
        /// DISPID: 29
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlayStop();

        /// <summary>
        /// PlaySetSpeed
        /// DISPID: 30
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlaySetSpeed(int nSpeed);

        /// <summary>
        /// SearchMonth
        /// DISPID: 31
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SearchMonth(int nType, int nYear, int nMonth);

        /// <summary>
        /// SearchHaveRecord
        /// DISPID: 32
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SearchHaveRecord(int nDay);

        /// <summary>
        /// SearchGetDeviceList
        /// DISPID: 33
        /// Parameters: 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SearchGetDeviceList();

        /// <summary>
        /// SearchDay
        /// DISPID: 34
        /// Parameters: 
        /// (Int32)
        /// (String)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SearchDay(int nType, [MarshalAs(UnmanagedType.BStr)] String szDeviceName, int nYear, int nMonth, int nDay, int nChannel);

        /// <summary>
        /// SearchGetFileInfo
        /// DISPID: 35
        /// Parameters: 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SearchGetFileInfo();

        /// <summary>
        /// SetVideoBuffer
        /// DISPID: 36
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetVideoBuffer(int nBuffer);

        /// <summary>
        /// GetDownloadTotalLength
        /// DISPID: 38
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetDownloadTotalLength();

        /// <summary>
        /// SearchLogMonth
        /// DISPID: 39
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SearchLogMonth(int nYear, int nMonth);

        /// <summary>
        /// SearchLogDay
        /// DISPID: 40
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SearchLogDay(int nYear, int nMonth, int nDay);

        /// <summary>
        /// SearchGetLogInfo
        /// DISPID: 41
        /// Parameters: 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SearchGetLogInfo();

        /// <summary>
        /// SetSubCode
        /// DISPID: 42
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetSubCode();

        /// <summary>
        /// ServerConfig
        /// DISPID: 43
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ServerConfig([MarshalAs(UnmanagedType.BStr)] String szIP);

        /// <summary>
        /// PlayGetCurTime
        /// DISPID: 44
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlayGetCurTime();

        /// <summary>
        /// SetVolume
        /// DISPID: 45
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetVolume(int nVal);

        /// <summary>
        /// GetConfig2
        /// DISPID: 46
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// Return value: String
        /// </summary>
        [DispIdAttribute(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetConfig2(int dwCommand, int nChannel);

        /// <summary>
        /// SetConfig2
        /// DISPID: 47
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetConfig2(int dwCommand, int nChannel, [MarshalAs(UnmanagedType.BStr)] String szConfig);

        /// <summary>
        /// SelectFilePlay
        /// DISPID: 48
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SelectFilePlay();

        /// <summary>
        /// PlayGetTotalTime
        /// DISPID: 49
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlayGetTotalTime();

        /// <summary>
        /// PlaySeek
        /// DISPID: 50
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlaySeek(int nTime);

        /// <summary>
        /// SetReconnect
        /// DISPID: 51
        /// Parameters: 
        /// (Int32)
        /// Return value: void
        /// </summary>
        [DispIdAttribute(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetReconnect(int bReconnect);

        /// <summary>
        /// FullScreen
        /// DISPID: 52
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FullScreen();

        /// <summary>
        /// UpGrade
        /// DISPID: 53
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int UpGrade();

        /// <summary>
        /// SetDeviceInfo2
        /// DISPID: 54
        /// Parameters: 
        /// (Int32)
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDeviceInfo2(int DeviceType, [MarshalAs(UnmanagedType.BStr)] String DeviceID, [MarshalAs(UnmanagedType.BStr)] String TransmitIP);

        /// <summary>
        /// GetUpGradeState
        /// DISPID: 55
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetUpGradeState();

        /// <summary>
        /// SetProxyIP
        /// DISPID: 56
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetProxyIP([MarshalAs(UnmanagedType.BStr)] String ProxyIP);

        /// <summary>
        /// SetDecodeMode
        /// DISPID: 57
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDecodeMode(int mode);

        /// <summary>
        /// SetDataRate
        /// DISPID: 58
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDataRate(int mode);

        /// <summary>
        /// Record
        /// DISPID: 59
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Record([MarshalAs(UnmanagedType.BStr)] String path);

        /// <summary>
        /// StopRecord
        /// DISPID: 60
        /// Parameters: 
        /// Return value: void
        /// </summary>
        [DispIdAttribute(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StopRecord();

        /// <summary>
        /// GetVersion
        /// DISPID: 61
        /// Parameters: 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();

        /// <summary>
        /// RecordDisk
        /// DISPID: 62
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RecordDisk([MarshalAs(UnmanagedType.BStr)] String DiskName);

        /// <summary>
        /// GetRecordDisk
        /// DISPID: 63
        /// Parameters: 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRecordDisk();

        /// <summary>
        /// SetReconnect2
        /// DISPID: 64
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// Return value: void
        /// </summary>
        [DispIdAttribute(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetReconnect2(int bReconnect, int nRecCount);

        /// <summary>
        /// OpenSound
        /// DISPID: 65
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OpenSound(int nTalkType, int nChannel);

        /// <summary>
        /// DownloadFileStop
        /// DISPID: 66
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DownloadFileStop();

        /// <summary>
        /// SearchTime
        /// DISPID: 67
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SearchTime([MarshalAs(UnmanagedType.BStr)] String szDeviceName, int nYear, int nMonth, int nDay, int nStartHour, int nStartMinute, int nStartSecond, int nEndHour, int nEndMinute, int nEndSecond, int nType, int nChannel);

        /// <summary>
        /// GetGps
        /// DISPID: 68
        /// Parameters: 
        /// (Int32*)
        /// (Int32*)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetGps(ref int bEnalbe, ref int timer);

        /// <summary>
        /// SetGps
        /// DISPID: 69
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetGps(int bEnalbe, int nTime);

        /// <summary>
        /// SendMessageInfo
        /// DISPID: 71
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SendMessageInfo(int lType, int lHandAck, int lShowPoint, int lShowTime, [MarshalAs(UnmanagedType.BStr)] String szContent);

        /// <summary>
        /// GetAllHardDiskInfo
        /// DISPID: 72
        /// Parameters: 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllHardDiskInfo();

        /// <summary>
        /// PlayPause
        /// DISPID: 73
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlayPause(int bPause);

        /// <summary>
        /// SetAllHardDiskInfo
        /// DISPID: 74
        /// Parameters: 
        /// (String)
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetAllHardDiskInfo([MarshalAs(UnmanagedType.BStr)] String lpAppName, [MarshalAs(UnmanagedType.BStr)] String lpKeyName, [MarshalAs(UnmanagedType.BStr)] String lpString);

        /// <summary>
        /// SetDeviceInfo3
        /// DISPID: 75
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// (String)
        /// (Int32)
        /// (String)
        /// (Int32)
        /// (String)
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDeviceInfo3([MarshalAs(UnmanagedType.BStr)] String szVehicleNo, int nVehicleColor, [MarshalAs(UnmanagedType.BStr)] String szIP, int nPort, [MarshalAs(UnmanagedType.BStr)] String szProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] String szUserName, [MarshalAs(UnmanagedType.BStr)] String szPassword, [MarshalAs(UnmanagedType.BStr)] String szLoginName);

        /// <summary>
        /// SetDeviceTime
        /// DISPID: 76
        /// Parameters: 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDeviceTime();

        /// <summary>
        /// SetStreamInfo
        /// DISPID: 77
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetStreamInfo();

        /// <summary>
        /// SaveElecFence
        /// DISPID: 78
        /// Parameters: 
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SaveElecFence([MarshalAs(UnmanagedType.BStr)] String szPath, [MarshalAs(UnmanagedType.BStr)] String szData);

        /// <summary>
        /// DownloadFileConvert
        /// DISPID: 79
        /// Parameters: 
        /// (String)
        /// (String)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DownloadFileConvert([MarshalAs(UnmanagedType.BStr)] String szSourceFile, [MarshalAs(UnmanagedType.BStr)] String szSaveFile, int nStart, int nEnd, int bRemote, int nCovavi);

        /// <summary>
        /// SetUser
        /// DISPID: 80
        /// Parameters: 
        /// (Object)
        /// (Int32)
        /// Return value: void
        /// </summary>
        [DispIdAttribute(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetUser([MarshalAs(UnmanagedType.IUnknown)] object pUser, int bOpenDecoder);

        /// <summary>
        /// SetRegIPAndPort
        /// DISPID: 81
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetRegIPAndPort([MarshalAs(UnmanagedType.BStr)] String szRetIP, int nRegPort);

        /// <summary>
        /// GetRegIpAndPort
        /// DISPID: 82
        /// Parameters: 
        /// 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRegIpAndPort();

        /// <summary>
        /// Release
        /// DISPID: 83
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Release();

        /// <summary>
        /// Init
        /// DISPID: 84
        /// Parameters: 
        /// 
        /// Return value: void
        /// </summary>
        [DispIdAttribute(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Init();

        /// <summary>
        /// GetAllOnLineDevID
        /// DISPID: 86
        /// Parameters: 
        /// 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllOnLineDevID();

        /// <summary>
        /// SetIsBareStream
        /// DISPID: 87
        /// Parameters: 
        /// (Int32)
        /// Return value: void
        /// </summary>
        [DispIdAttribute(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetIsBareStream(int IsBareStream);

        /// <summary>
        /// ConnectDeviceByACS
        /// DISPID: 88
        /// Parameters: 
        /// (String)
        /// (String)
        /// (Int32)
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ConnectDeviceByACS([MarshalAs(UnmanagedType.BStr)] String lpDeviceID, [MarshalAs(UnmanagedType.BStr)] String lpRegServerIP, int lPort, [MarshalAs(UnmanagedType.BStr)] String lpUserName, [MarshalAs(UnmanagedType.BStr)] String lpPassword);

        /// <summary>
        /// SetDeviceInfoForShow
        /// DISPID: 89
        /// Parameters: 
        /// (String)
        /// Return value: void
        /// </summary>
        [DispIdAttribute(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceInfoForShow([MarshalAs(UnmanagedType.BStr)] String lpDeviceInfo);

        /// <summary>
        /// StreamPlayStart
        /// DISPID: 90
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StreamPlayStart([MarshalAs(UnmanagedType.BStr)] String lpStreamServerIP, int lStreamServerPort, int lChannelNum, int lStreamType);

        /// <summary>
        /// SetPlayWndText
        /// DISPID: 91
        /// Parameters: 
        /// (String)
        /// Return value: void
        /// </summary>
        [DispIdAttribute(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPlayWndText([MarshalAs(UnmanagedType.BStr)] String lpShowText);

        /// <summary>
        /// Snapshot
        /// DISPID: 92
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Snapshot([MarshalAs(UnmanagedType.BStr)] String lpSnapshotSavePath);

        /// <summary>
        /// StreamPlayStop
        /// DISPID: 93
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StreamPlayStop();

        /// <summary>
        /// StartRecord
        /// DISPID: 94
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartRecord([MarshalAs(UnmanagedType.BStr)] String lpDeviceName, int lChannelNumber, [MarshalAs(UnmanagedType.BStr)] String lpRecordPath, [MarshalAs(UnmanagedType.BStr)] String lpChannelName);

        /// <summary>
        /// CloseSound
        /// DISPID: 95
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CloseSound();

        /// <summary>
        /// OpenSoundVeltavik
        /// DISPID: 96
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OpenSoundVeltavik();

        /// <summary>
        /// StopRecordVeltavik
        /// DISPID: 97
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StopRecordVeltavik();

        /// <summary>
        /// DownloadBlackBox
        /// DISPID: 101
        /// Parameters: 
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DownloadBlackBox([MarshalAs(UnmanagedType.BStr)] String start_time, [MarshalAs(UnmanagedType.BStr)] String end_time);

        /// <summary>
        /// GetBlackBox
        /// DISPID: 102
        /// Parameters: 
        /// 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBlackBox();

        /// <summary>
        /// SetDeviceInfo4
        /// DISPID: 103
        /// Parameters: 
        /// (Int32)
        /// (String)
        /// (Int32)
        /// (String)
        /// (Int32)
        /// (String)
        /// (Int32)
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDeviceInfo4(int nType, [MarshalAs(UnmanagedType.BStr)] String szIP, int nPort, [MarshalAs(UnmanagedType.BStr)] String szProxyIP, int nProxyPort, [MarshalAs(UnmanagedType.BStr)] String szRegIP, int nRegPort, [MarshalAs(UnmanagedType.BStr)] String szUser, [MarshalAs(UnmanagedType.BStr)] String szPass);

        /// <summary>
        /// SearchMonthRet
        /// DISPID: 107
        /// Parameters: 
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// Return value: String
        /// </summary>
        [DispIdAttribute(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SearchMonthRet(int lType, int lYear, int lMonth);

        /// <summary>
        /// GetPlayStatus
        /// DISPID: 104
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetPlayStatus();

        /// <summary>
        /// PlayOpen2
        /// DISPID: 105
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// (Int32)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlayOpen2([MarshalAs(UnmanagedType.BStr)] String szFileName, int nType, int dwParam, int nChannel);

        /// <summary>
        /// GetCurDevType
        /// DISPID: 106
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCurDevType();

        /// <summary>
        /// UnSubGPSAndAlarm
        /// DISPID: 109
        /// Parameters: 
        /// 
        /// Return value: void
        /// </summary>
        [DispIdAttribute(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void UnSubGPSAndAlarm();

        /// <summary>
        /// SubGPSAndAlarm
        /// DISPID: 110
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// Return value: UInt32
        /// </summary>
        [DispIdAttribute(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SubGPSAndAlarm([MarshalAs(UnmanagedType.BStr)] String strIP, int lPort);

        /// <summary>
        /// MPlayOpen
        /// DISPID: 111
        /// Parameters: 
        /// (Int32)
        /// (String)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int MPlayOpen(int lType, [MarshalAs(UnmanagedType.BStr)] String strPathOrStartTime, int lBitChl);

        /// <summary>
        /// MPlayClose
        /// DISPID: 112
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int MPlayClose();

        /// <summary>
        /// PlaySeekTime
        /// DISPID: 113
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlaySeekTime([MarshalAs(UnmanagedType.BStr)] String strTime);

        /// <summary>
        /// SetSubResolution
        /// DISPID: 114
        /// Parameters: 
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetSubResolution(int type);

        /// <summary>
        /// MOpenVideo
        /// DISPID: 118
        /// Parameters: 
        /// (UInt32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int MOpenVideo(uint lChlBit);

        /// <summary>
        /// MCloseVideo
        /// DISPID: 119
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int MCloseVideo();

        /// <summary>
        /// InitPlatFormUser
        /// DISPID: 117
        /// Parameters: 
        /// (String)
        /// (Int32)
        /// (String)
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int InitPlatFormUser([MarshalAs(UnmanagedType.BStr)] String szCenterIP, int lCenterPort, [MarshalAs(UnmanagedType.BStr)] String szCenterUser, [MarshalAs(UnmanagedType.BStr)] String szCenterPass);

        /// <summary>
        /// SetDevIO
        /// DISPID: 116
        /// Parameters: 
        /// (String)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDevIO([MarshalAs(UnmanagedType.LPWStr)] String __MIDL___DNetVideo0000);

        /// <summary>
        /// GetDevIO
        /// DISPID: 115
        /// Parameters: 
        /// 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDevIO();

        /// <summary>
        /// DownloadFileST
        /// DISPID: 120
        /// Parameters: 
        /// (String)
        /// (String)
        /// (String)
        /// (UInt32)
        /// Return value: String
        /// </summary>
        [DispIdAttribute(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DownloadFileST([MarshalAs(UnmanagedType.BStr)] String szSaveDir, [MarshalAs(UnmanagedType.BStr)] String szStart, [MarshalAs(UnmanagedType.BStr)] String szEnd, uint channel);

        /// <summary>
        /// PlayOpenST
        /// DISPID: 121
        /// Parameters: 
        /// (String)
        /// (String)
        /// (UInt32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlayOpenST([MarshalAs(UnmanagedType.BStr)] String strBegin, [MarshalAs(UnmanagedType.BStr)] String strEnd, uint ulChannel);

        /// <summary>
        /// SearchTimeST
        /// DISPID: 122
        /// Parameters: 
        /// (String)
        /// (UInt32)
        /// Return value: String
        /// </summary>
        [DispIdAttribute(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SearchTimeST([MarshalAs(UnmanagedType.BStr)] String strDate, uint ulChannel);

        /// <summary>
        /// SetDeviceInfoST
        /// DISPID: 123
        /// Parameters: 
        /// (String)
        /// (String)
        /// (Int32)
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDeviceInfoST([MarshalAs(UnmanagedType.BStr)] String szName, [MarshalAs(UnmanagedType.BStr)] String szIP, int nPort);

        /// <summary>
        /// PlayCloseST
        /// DISPID: 124
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlayCloseST();

        /// <summary>
        /// PlayGetCurTimeST
        /// DISPID: 125
        /// Parameters: 
        /// 
        /// Return value: String
        /// </summary>
        [DispIdAttribute(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PlayGetCurTimeST();

        /// <summary>
        /// OpenTransDevices
        /// DISPID: 126
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OpenTransDevices();

        /// <summary>
        /// CloseTransDevices
        /// DISPID: 127
        /// Parameters: 
        /// 
        /// Return value: Int32
        /// </summary>
        [DispIdAttribute(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CloseTransDevices();

        /// <summary>
        /// SetTransDevices
        /// DISPID: 128
        /// Parameters: 
        /// (String)
        /// Return value: void
        /// </summary>
        [DispIdAttribute(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetTransDevices([MarshalAs(UnmanagedType.BStr)] String dev);
    }
}
