namespace NetVideoLib
{
    using System.Runtime.InteropServices;

    // The control's coclass interface: the default interface plus its events.
    [ComImport()]
    [Guid("AFB8EA31-0DF6-4D06-A1B5-0B1DA3A0CB08")]
    [CoClass(typeof(NetVideoClass))]
    public interface NetVideo : _DNetVideo, _DNetVideoEvents_Event
    {
    }

    // The control's event interface as add_/remove_ pairs; _DNetVideoEvents_EventProvider implements it.
    [ComVisible(false)]
    [ComEventInterface(typeof(_DNetVideoEvents), typeof(_DNetVideoEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DNetVideoEvents_Event
    {
    }
}
