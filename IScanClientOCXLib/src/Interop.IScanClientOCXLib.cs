/*
 * Declares a managed wrapper for a COM ActiveX control. The class holds no managed code or state:
 * each method is an extern call that the runtime forwards to the COM object, matched to the
 * control's members by DispId. Constructing the class asks COM to create the registered control.
 * Arguments pass by value as 32-bit ints, single-precision floats or BSTR strings, and results
 * come back as ints or as BSTRs converted to managed strings. Events raised by the control reach
 * managed handlers through _DIScanClientOCXEvents_Event, which the ComSourceInterfaces attribute
 * links to the control's source interface.
 */
namespace IScanClientOCXLib {

    /// <summary>
    /// The GUID is the class identifier COM looks up when this class is constructed, so it must
    /// match the registered control; if no such class is registered, construction throws a
    /// COMException. The TypeLibType flags mark the class as creatable, licensed and a control, so
    /// creation can also need a license. ComImport tells the runtime to supply the implementation
    /// rather than expect a managed body. With ClassInterfaceType.None, no extra class interface is
    /// generated, and members are reached through the implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("455FA7A9-756E-4767-8A0A-40DDECD23659")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DIScanClientOCXEvents))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class IScanClientOCXClass : _DIScanClientOCX, IScanClientOCX, _DIScanClientOCXEvents_Event {

        /// <summary>
        /// Dispatch member 1. szServerIP goes to the control as a BSTR, and lServerPort, lWnd and
        /// lType go as 32-bit ints, so a wider value must be narrowed by the caller first. The int
        /// result is handed back unchanged: this wrapper neither checks it nor throws on it, so
        /// success or failure has to be read from the value by the caller. The same holds for every
        /// int-returning member below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int CX_Initial([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szServerIP, int lServerPort, int lWnd, int lType);

        /// <summary>
        /// Dispatch member 2 takes no arguments, so the only thing this call passes back is the int
        /// the control returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int CX_UnInitial();

        /// <summary>
        /// Dispatch member 3. Both strings are converted to BSTRs only for the duration of the
        /// call. A null string reaches the control as a null BSTR rather than an empty one, and the
        /// control decides what happens with that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int CX_Login([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szUser, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPwd);

        /// <summary>
        /// Dispatch member 4 sends no arguments. Like member 2, its only output is the returned
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int CX_Logout();

        /// <summary>
        /// Dispatch member 5 returns a BSTR, which the marshaler copies into a managed string and
        /// then frees, so the caller ends up with an ordinary string. A null BSTR from the control
        /// arrives as null, not as an empty string, so check for null before parsing the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CX_GetDeviceList();

        /// <summary>
        /// Dispatch member 6 passes its four arguments by position, and the compiler cannot catch
        /// swapped ints. CX_RealPlay(0, addr, 1, 2) sends lChannel 1 and lWndNum 2. CX_RealPlay(0,
        /// addr, 2, 1) compiles just as well and sends them the other way round.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int CX_RealPlay(int lPlayPort, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lWndNum);

        /// <summary>
        /// Dispatch member 7 takes only lPlayPort, the parameter name it shares with members 6 and
        /// 8 to 13. This wrapper keeps no record of which port values have been used, so any int is
        /// forwarded exactly as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int CX_StopRealPlay(int lPlayPort);

        /// <summary>
        /// Dispatch member 8 passes strSaveFileName as a BSTR exactly as written. Nothing here
        /// resolves relative paths, adds an extension or checks that a folder exists, so any such
        /// handling is left to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int CX_CapturePicture(int lPlayPort, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSaveFileName);

        /// <summary>
        /// Dispatch member 9, and member 10 below it, each take just lPlayPort and return an int.
        /// The pair differs only in DispId, so exchanging the two numbers would make each call
        /// reach the other member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int CX_PlaySound(int lPlayPort);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int CX_StopSound(int lPlayPort);

        /// <summary>
        /// Dispatch member 11 forwards lVolume without a range check. A value such as -1 or 1000
        /// reaches the control as is, and any clamping or rejection happens there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int CX_SetVolume(int lPlayPort, int lVolume);

        /// <summary>
        /// Dispatch member 12 returns its reading as the int result itself. This signature has no
        /// separate status output alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int CX_GetVolume(int lPlayPort);

        /// <summary>
        /// Dispatch member 13 sends four ints by position. lPTZCommand, lStep and lParam are not
        /// validated here, so every combination the caller builds is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int CX_PTZControl(int lPlayPort, int lPTZCommand, int lStep, int lParam);

        /// <summary>
        /// Dispatch member 14 takes lWndMode alone and no lPlayPort, unlike the members around it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int CX_SetVideoMode(int lWndMode);

        /// <summary>
        /// Dispatch member 15 takes no arguments and returns an int. The value comes from the COM
        /// object, not from anything this class stores, because the class has no fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern int CX_GetCurSelWndNum();

        /// <summary>
        /// Dispatch member 16 sends strDeviceAddress as a BSTR and lChannel as an int. Member 17
        /// below takes no arguments, so nothing from this call is passed back to it through the
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int CX_OpenTalk([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lChannel);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int CX_CloseTalk();

        /// <summary>
        /// Dispatch member 18 pairs lPlayPort with bstrFileName, and member 19 takes the same
        /// lPlayPort alone. The wrapper keeps nothing between the two calls, so the caller must
        /// hold on to the port value it used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int CX_StartLocalRecord(int lPlayPort, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int CX_StopLocalRecord(int lPlayPort);

        /// <summary>
        /// Dispatch member 20 sends lSource and lType as ints after lChannel, and the two time
        /// strings as BSTRs whose format is not checked here. The result is a managed string copied
        /// from the returned BSTR, or null if the control returns none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CX_FindFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lSource, int lType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strStartTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEndTime);

        /// <summary>
        /// Dispatch member 21 takes seven positional arguments. strFilename and strSaveFileName are
        /// both strings, so passing them in the wrong order compiles without any warning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int CX_DownFileByName(int lPort, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lChannel, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilename, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSaveFileName, int lSource, int lValue);

        /// <summary>
        /// Dispatch members 22 and 23 take the pair lPort and lSource, the same names member 21
        /// uses as its first and sixth parameters. Member 23 returns its value as the int result,
        /// with no separate status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int CX_StopDown(int lPort, int lSource);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int CX_GetDownPos(int lPort, int lSource);

        /// <summary>
        /// Dispatch member 24 sends six arguments. lWndNum comes last, while lPlayPort comes first,
        /// so the two ints must not be confused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int CX_PlayBackByName(int lPlayPort, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lChannel, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilename, int lSource, int lWndNum);

        /// <summary>
        /// Dispatch member 25 takes a local strFilename instead of a device address and channel,
        /// but it keeps the lPlayPort and lWndNum pair used by member 24.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int CX_PlayBackLocFile(int lPlayPort, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilename, int lWndNum);

        /// <summary>
        /// Dispatch member 26 forwards lControlCmd and lInValue unchecked. What each command value
        /// means is decided by the control alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int CX_PlayBackControl(int lPlayPort, int lControlCmd, int lInValue);

        /// <summary>
        /// Dispatch member 27 takes only lPlayPort and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int CX_StopPlayBack(int lPlayPort);

        /// <summary>
        /// Dispatch member 28 takes no arguments and returns a single int. How that int is laid out
        /// is defined by the control, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern int CX_GetOCXVersion();

        /// <summary>
        /// Dispatch member 29 returns a BSTR copied into a managed string, or null. lCMD is
        /// forwarded without checking.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CX_GetDeviceConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lCMD);

        /// <summary>
        /// Dispatch member 30 puts strDevParamXml before strDeviceAddress, the reverse of the order
        /// in which member 29 would pair them. Both are strings, so swapping them compiles
        /// silently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern int CX_SetDeviceConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevParamXml, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lCMD);

        /// <summary>
        /// Dispatch members 31, 32 and 33 each take lPlayPort and return their value directly as
        /// the int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern int CX_GetPlayBackSpeed(int lPlayPort);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern int CX_GetFileTotalTime(int lPlayPort);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern int CX_GetFilePlayTime(int lPlayPort);

        /// <summary>
        /// Dispatch member 34 forwards lMode for the given lPlayPort unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern int CX_SetDisplayMode(int lPlayPort, int lMode);

        /// <summary>
        /// Dispatch member 35 takes one int, lMode, and no port or window argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern int CX_SetAutoReconVideo(int lMode);

        /// <summary>
        /// Dispatch member 36 maps an lWndNum to the int it returns. It is the only shown member
        /// that takes lWndNum and returns an int derived from it without any other input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern int CX_GetPlayPortByWndNum(int lWndNum);

        /// <summary>
        /// Dispatch member 37 returns a BSTR with no arguments. The caller receives a managed copy,
        /// or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CX_GetGpsSubcribeDevList();

        /// <summary>
        /// Dispatch member 38 sends strDeviceAddress and lOprateType and returns a string. As with
        /// the other string results, a null BSTR becomes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CX_GpsSubcribeOperate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lOprateType);

        /// <summary>
        /// Dispatch member 39 sends five arguments, four of them ints. lNumber, lInterval and
        /// lUpload are positional, so swapping them changes what the control receives without any
        /// compile error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int CX_ManualSnapshot([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lNumber, int lInterval, int lUpload);

        /// <summary>
        /// Dispatch member 40 passes strPhoneNum as a BSTR exactly as given. No formatting or
        /// trimming happens in the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern int CX_VoiceCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPhoneNum);

        /// <summary>
        /// Dispatch member 41 takes eight positional arguments, five of them strings. lSize is a
        /// 32-bit int, so it cannot exceed 2147483647: a value of 3000000000 must be narrowed
        /// first, and a checked cast would throw OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int CX_RemoteUpgrade([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSvrIP, int lPort, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUsr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPwd, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDir, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, int lSize);

        /// <summary>
        /// Dispatch member 42 takes strDeviceAddress alone and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern int CX_GetUpgradeStatus([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress);

        /// <summary>
        /// Dispatch member 43 sends three strings, the address followed by the two time strings,
        /// and returns a managed string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CX_QueryDevLog([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strStartTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEndTime);

        /// <summary>
        /// Dispatch member 44 uses lPlayPort as its last parameter, whereas most earlier members
        /// take it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern int CX_StartDownloadDevLog([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilename, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSaveFileName, int lPlayPort);

        /// <summary>
        /// Dispatch members 45 and 46 each take lPlayPort alone. Member 45 returns its value as the
        /// int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern int CX_GetDownloadLogPos(int lPlayPort);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern int CX_StopDownLoadLog(int lPlayPort);

        /// <summary>
        /// Dispatch member 47 sends lLen independently of strData. The wrapper neither computes nor
        /// compares it, so "abc" with lLen 5 is forwarded unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern int CX_SendMessage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData, int lLen);

        /// <summary>
        /// Dispatch member 48 takes strDeviceAddress and returns a managed string, or null when the
        /// control returns a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CX_GetDeviceChannel([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress);

        /// <summary>
        /// Dispatch member 50 sends four strings and then lChannel, unlike member 20, where
        /// lChannel comes right after the address.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern int CX_FindVideoFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strStartTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEndTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVideoType, int lChannel);

        /// <summary>
        /// Dispatch member 51 takes the two time strings plus lChannel and lWndNum. Members 52, 53
        /// and 54 below take only lWndNum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern int CX_PlayVideoFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strStartTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEndTime, int lChannel, int lWndNum);

        /// <summary>
        /// Dispatch member 52 forwards lWndNum unchanged and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern int CX_PauseVideoPlay(int lWndNum);

        /// <summary>
        /// Dispatch member 53 takes the same single lWndNum as member 52.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern int CX_StopVideoPlay(int lWndNum);

        /// <summary>
        /// Dispatch member 54 returns its value as the int result for the given lWndNum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern int CX_GetPlayPos(int lWndNum);

        /// <summary>
        /// Dispatch member 55 takes strFilename first and strDeviceAddress fourth, followed by
        /// three ints, nOperateType, lChannel and offset. All seven are positional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern int CX_DownLoadVideoFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilename, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strStartTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEndTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int nOperateType, int lChannel, int offset);

        /// <summary>
        /// Dispatch member 56 takes only strDeviceAddress, as does member 57 below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern int CX_StopDownVideoFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress);

        /// <summary>
        /// Dispatch member 57 returns its value directly as the int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern int CX_GetDownLoadPos([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress);

        /// <summary>
        /// Dispatch member 58 places strDevAddress third, after the two time strings. The order
        /// differs from members 20 and 50, so calls must follow this exact signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CX_QueryVideoFlie([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strStartTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEndTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVideoType, int lChannel);

        /// <summary>
        /// Dispatch member 59 forwards strPicPath as a BSTR without checking that the path exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern int CX_SetPicPath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPicPath);

        /// <summary>
        /// Dispatch member 60 sends two strings, strDeviceAddress followed by strMsg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern int CX_TTSMsg([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMsg);

        /// <summary>
        /// Dispatch member 61 sends lChannel and lPicNum as ints after the address.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern int CX_ManualCapture([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lPicNum);

        /// <summary>
        /// Dispatch member 62 passes strPara as an opaque string together with lInterval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern int CX_TimeCapture([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPara, int lInterval);

        /// <summary>
        /// Dispatch member 63 takes eleven positional arguments. The four float parameters are
        /// 4-byte singles, so 1.1 arrives as about 1.10000002, and digits beyond about seven
        /// significant figures are lost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern int CX_SetDevNetFlowStatistics([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO, float fFlowUsedToday, float fFlowUsedMonth, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay);

        /// <summary>
        /// Dispatch member 64 takes the same szDevIDNO as member 63 and returns a managed string,
        /// or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CX_GetDevNetFlowStatistics([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO);

        /// <summary>
        /// Dispatch member 65 returns its value as the int result for strDeviceAddress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern int CX_GetDeviceStatus([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceAddress);

        /// <summary>
        /// Dispatch member 66 sends nType, and member 67 below reads an int back with no arguments.
        /// The wrapper holds no copy of the value between the two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern int CX_SetVideoType(int nType);

        /// <summary>
        /// Dispatch member 67 takes no arguments and returns an int from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern int CX_GetVideoType();

        /// <summary>
        /// Dispatch member 68 takes no arguments and returns a BSTR, copied into a managed string,
        /// or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CX_GetMousePoint();
    }
}
