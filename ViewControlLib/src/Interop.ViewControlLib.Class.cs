/*
 * Declares the managed view of a COM ActiveX control: a creatable class, ViewControlClass, and its
 * dispatch interface, _DViewControl, whose members carry matching dispatch ids. Constructing
 * ViewControlClass makes the runtime create the COM object by the class's Guid. Every member is
 * extern and has its body supplied by the runtime, which forwards the call across COM to that
 * object, so no managed logic runs here. Strings travel as BSTRs in both directions. Calls that
 * pair up by name, such as Init/UnInit or Begin/End, are not ordered or tracked by anything in
 * this file, so keeping them balanced is up to the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ViewControlLib
{
	/// <summary>
	/// ComImport with this Guid makes `new ViewControlClass()` activate the COM class by that CLSID
	/// rather than build a managed object. ClassInterfaceType.None means no class interface is
	/// generated, so callers reach members through the implemented interfaces. ComSourceInterfaces
	/// takes event interface names separated by null characters and ended by a double null, which
	/// is why the string ends with two \0 sequences. FCanCreate marks the type as creatable and
	/// FControl marks it as a control.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComImport, ComSourceInterfaces("ViewControlLib._DViewControlEvents\0\0"), Guid("A7C417D0-1B9F-4E7E-A0F9-09D6DE11D6BF"), ClassInterface(ClassInterfaceType.None)]
	public class ViewControlClass : _DViewControl, ViewControl, _DViewControlEvents_Event
	{
		/// <summary>
		/// Dispatch id -552 is the standard OLE id reserved for a control's About box, so a host
		/// can invoke it without knowing the rest of the interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-552)]
		public virtual extern void AboutBox();
		/// <summary>
		/// Play, Stop and Pause take dispatch ids 1 to 3. The control receives only the id, so
		/// these numbers, not the member names or their order, must match the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		public virtual extern void Play();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		public virtual extern void Stop();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		public virtual extern void Pause();
		/// <summary>
		/// Takes a 32-bit channel number, and GetChanel at id 38 reads one back as int. Ids 5 to 7
		/// are not used, so gaps in the numbering are expected and must not be closed up.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		public virtual extern void SetChanel(int nChanel);
		/// <summary>
		/// The four strings are marshaled as BSTRs that the marshaler allocates for the call and
		/// frees afterwards. Port and camera id are signed 16-bit values, so a port above 32767
		/// fits only through an unchecked cast: 40000 becomes -25536, which has the same 16-bit
		/// pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
		public virtual extern void SetHttpServer([MarshalAs(UnmanagedType.BStr)] string bstrIP, short nPort, short nCameraID, [MarshalAs(UnmanagedType.BStr)] string bstrDeviceIP, [MarshalAs(UnmanagedType.BStr)] string bstrUser, [MarshalAs(UnmanagedType.BStr)] string bstrPass);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
		public virtual extern void Close();
		/// <summary>
		/// InitPlayer and UnInitPlayer pair by name, but no flag here records whether InitPlayer
		/// has run, so call order is left to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
		public virtual extern void InitPlayer();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
		public virtual extern void UnInitPlayer();
		/// <summary>
		/// The view mode is a 16-bit value whose meaning is defined by the control. Id 13 is
		/// skipped between this method and SetDisplayMode.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
		public virtual extern void SetViewMode(short nViewMode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
		public virtual extern void SetDisplayMode(short dmMode);
		/// <summary>
		/// Id 18 follows 14 with 15 to 17 unused; the speed is passed as a signed short with no
		/// range check on this side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)]
		public virtual extern void SetPlaySpeed(short nSpeed);
		/// <summary>
		/// Returns nothing, so a caller that needs a result code uses SnapshotBitmapEx at id 49,
		/// which takes the same filename BSTR and returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)]
		public virtual extern void SnapshotBitmap([MarshalAs(UnmanagedType.BStr)] string bstrFilename);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(24)]
		public virtual extern void SetBorder(short nBorder);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(25)]
		public virtual extern void SetTitle([MarshalAs(UnmanagedType.BStr)] string bstrTitle);
		/// <summary>
		/// Colour is sent as three separate signed 16-bit channels rather than one packed value, so
		/// a component such as 255 fits without overflow.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(26)]
		public virtual extern void SetBorderColor(short nRed, short nGreen, short nBlue);
		/// <summary>
		/// SetClipFile, StartRecord and StopRecord take ids 33 to 35. The record pair here takes no
		/// arguments and returns nothing, unlike BeginRecord and EndRecord at ids 64 and 65, which
		/// take a file name and return an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(33)]
		public virtual extern void SetClipFile([MarshalAs(UnmanagedType.BStr)] string bstrFilename);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(34)]
		public virtual extern void StartRecord();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(35)]
		public virtual extern void StopRecord();
		/// <summary>
		/// The int result is passed back as is; its values are defined by the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(36)]
		public virtual extern int GetViewState();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(38)]
		public virtual extern int GetChanel();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(39)]
		public virtual extern void SetCameraName([MarshalAs(UnmanagedType.BStr)] string bstrCameraName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(49)]
		public virtual extern int SnapshotBitmapEx([MarshalAs(UnmanagedType.BStr)] string bstrFilename);
		/// <summary>
		/// Thirteen arguments are matched by position, so reordering them breaks the call. Port,
		/// channel and the time fields are unsigned 16-bit here, unlike the signed shorts of
		/// SetHttpServer and Connect, so a port of 40000 can be passed directly. The start time is
		/// split into separate year, month, day, hour, minute and second values.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(50)]
		public virtual extern void PlaybackStart([MarshalAs(UnmanagedType.BStr)] string bstrServerIP, ushort nPort, ushort nChanel, [MarshalAs(UnmanagedType.BStr)] string bstrDevIP, ushort nYear, ushort nMonth, ushort nDay, ushort nHour, ushort nMin, ushort nSec, [MarshalAs(UnmanagedType.BStr)] string bstrUser, [MarshalAs(UnmanagedType.BStr)] string bstrPass, ushort nFlag);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(51)]
		public virtual extern void PlaybackStop();
		/// <summary>
		/// SetMuteMode, SetConnectMode and SetFullScreen each take a short flag and return a short
		/// whose meaning comes from the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(52)]
		public virtual extern short SetMuteMode(short bMute);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(53)]
		public virtual extern short SetConnectMode(short bMode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(54)]
		public virtual extern void SetPlayMode(short bMode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(55)]
		public virtual extern short SetFullScreen(short bFull);
		/// <summary>
		/// Both the argument and the result are unsigned 32-bit, unlike the short flags of the
		/// neighbouring setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(56)]
		public virtual extern uint SetShowOSDInfo(uint bEnable);
		/// <summary>
		/// Returns an int result. Port is a signed short, so the same 32767 limit as SetHttpServer
		/// applies. DisConnect at id 58 is its counterpart by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(57)]
		public virtual extern int Connect([MarshalAs(UnmanagedType.BStr)] string ServerIP, short Port, [MarshalAs(UnmanagedType.BStr)] string User, [MarshalAs(UnmanagedType.BStr)] string Password);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(58)]
		public virtual extern int DisConnect();
		/// <summary>
		/// The returned BSTR is converted to a managed string and the native copy is released by
		/// the marshaler. A null BSTR comes back as a null string, so callers should check before
		/// parsing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(59)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDeviceList();
		/// <summary>
		/// Starts the run of Begin/End pairs at ids 60 to 65. KeyID is a BSTR and Index an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(60)]
		public virtual extern int BeginVideo([MarshalAs(UnmanagedType.BStr)] string KeyID, int Index);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(61)]
		public virtual extern void EndVideo();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(62)]
		public virtual extern int BeginAudio();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(63)]
		public virtual extern void EndAudio();
		/// <summary>
		/// BeginRecord and EndRecord both take a file name and return an int, so the name given to
		/// EndRecord is passed independently of the one given to BeginRecord.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(64)]
		public virtual extern int BeginRecord([MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(65)]
		public virtual extern int EndRecord([MarshalAs(UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// Returns an int, unlike SnapshotBitmap, which also takes a filename but returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(66)]
		public virtual extern int CaptureToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// Takes and returns a 32-bit int, whereas SetFullScreen at id 55 works with shorts, so the
		/// two are not interchangeable at the call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(67)]
		public virtual extern int SetFullScreenMode(int mode);
		/// <summary>
		/// The last member, at id 68, takes the minute count as a signed 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(68)]
		public virtual extern void SetPlayMinuteTime(int iMinute);
	}
	/// <summary>
	/// A pure IDispatch interface: every call goes through IDispatch::Invoke with the member's
	/// DispId rather than a vtable slot. Member order therefore does not matter, but each DispId
	/// and parameter list must match both the control's type library and the matching member of
	/// ViewControlClass.
	/// </summary>
	[Guid("5092C83C-2253-47CD-8726-C95504348A7D"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DViewControl
	{
		/// <summary>
		/// The same reserved About box id as in the class. Changing it on either side breaks the
		/// hosts that rely on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-552)]
		void AboutBox();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		void Play();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		void Stop();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		void Pause();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		void SetChanel(int nChanel);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
		void SetHttpServer([MarshalAs(UnmanagedType.BStr)] string bstrIP, short nPort, short nCameraID, [MarshalAs(UnmanagedType.BStr)] string bstrDeviceIP, [MarshalAs(UnmanagedType.BStr)] string bstrUser, [MarshalAs(UnmanagedType.BStr)] string bstrPass);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
		void Close();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
		void InitPlayer();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
		void UnInitPlayer();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
		void SetViewMode(short nViewMode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
		void SetDisplayMode(short dmMode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)]
		void SetPlaySpeed(short nSpeed);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)]
		void SnapshotBitmap([MarshalAs(UnmanagedType.BStr)] string bstrFilename);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(24)]
		void SetBorder(short nBorder);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(25)]
		void SetTitle([MarshalAs(UnmanagedType.BStr)] string bstrTitle);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(26)]
		void SetBorderColor(short nRed, short nGreen, short nBlue);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(33)]
		void SetClipFile([MarshalAs(UnmanagedType.BStr)] string bstrFilename);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(34)]
		void StartRecord();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(35)]
		void StopRecord();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(36)]
		int GetViewState();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(38)]
		int GetChanel();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(39)]
		void SetCameraName([MarshalAs(UnmanagedType.BStr)] string bstrCameraName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(49)]
		int SnapshotBitmapEx([MarshalAs(UnmanagedType.BStr)] string bstrFilename);
		/// <summary>
		/// Carries the same thirteen positional arguments and unsigned 16-bit types as the class
		/// member. Any edit to one declaration must be repeated in the other, or calls through this
		/// interface will fail to match.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(50)]
		void PlaybackStart([MarshalAs(UnmanagedType.BStr)] string bstrServerIP, ushort nPort, ushort nChanel, [MarshalAs(UnmanagedType.BStr)] string bstrDevIP, ushort nYear, ushort nMonth, ushort nDay, ushort nHour, ushort nMin, ushort nSec, [MarshalAs(UnmanagedType.BStr)] string bstrUser, [MarshalAs(UnmanagedType.BStr)] string bstrPass, ushort nFlag);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(51)]
		void PlaybackStop();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(52)]
		short SetMuteMode(short bMute);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(53)]
		short SetConnectMode(short bMode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(54)]
		void SetPlayMode(short bMode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(55)]
		short SetFullScreen(short bFull);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(56)]
		uint SetShowOSDInfo(uint bEnable);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(57)]
		int Connect([MarshalAs(UnmanagedType.BStr)] string ServerIP, short Port, [MarshalAs(UnmanagedType.BStr)] string User, [MarshalAs(UnmanagedType.BStr)] string Password);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(58)]
		int DisConnect();
		/// <summary>
		/// The return attribute must stay on both declarations so that the result is read as a BSTR
		/// and turned into a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(59)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDeviceList();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(60)]
		int BeginVideo([MarshalAs(UnmanagedType.BStr)] string KeyID, int Index);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(61)]
		void EndVideo();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(62)]
		int BeginAudio();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(63)]
		void EndAudio();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(64)]
		int BeginRecord([MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(65)]
		int EndRecord([MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(66)]
		int CaptureToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(67)]
		int SetFullScreenMode(int mode);
		/// <summary>
		/// The interface ends at the same id, 68, as the class. Any member added to the class needs
		/// an entry here with the same DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(68)]
		void SetPlayMinuteTime(int iMinute);
	}
}
