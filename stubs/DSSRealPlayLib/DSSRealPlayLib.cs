// Stand-in for the vendor's interop library DSSRealPlayLib (the DSS real-play video ActiveX control), which is
// not shipped. Declared from what AxDSSRealPlayLib's event multicaster and AxDSSRealPlay wrapper call: the control's
// interface (no member of it is called), its event interface, its coclass interface and the coclass. Nothing
// in the project names the control's class id, so the one here is made up; AxDSSRealPlay uses the same.
namespace DSSRealPlayLib
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDSSRealPlay
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDSSRealPlayEvents
    {
        void OnMessage(short lType, short lResult, string szDescription);
        void OnVideoWindowsClick(short nId);
        void OnAlarmMessage(short nType, short nState, string szDevId, string sAlarmContent);
        void OnRealStreamback(int nBufferId, ref byte pBuffer, int nBufferSize, int nFrameType);
        void OnVideoWindowsDoubleClick();
        void OnCloseCurrVideo();
        void OnSnap();
        void OnCloseAllVideo();
        void OnStartRecord(int nWndNo);
        void OnStopRecord(int nWndNo);
        void OnRecordResult(int nWndNo, int nResult);
        void OnSavePath();
    }

    // The control's event interface as add_/remove_ pairs.
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DDSSRealPlayEvents_Event
    {
    }

    // The control's coclass interface: the default interface plus its events.
    public interface DSSRealPlay : _DDSSRealPlay, _DDSSRealPlayEvents_Event
    {
    }

    // The control itself, with the class id that AxDSSRealPlay hosts.
    [ComImport]
    [Guid("77A2DC00-5B30-47D9-B867-2B533DB8D041")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_DDSSRealPlayEvents))]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    public class DSSRealPlayClass : _DDSSRealPlay, DSSRealPlay, _DDSSRealPlayEvents_Event
    {
    }
}
