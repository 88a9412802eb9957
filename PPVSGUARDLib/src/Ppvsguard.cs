namespace PPVSGUARDLib
{
    using System.Runtime.InteropServices;

    // The control's coclass interface: the default interface plus its events.
    [ComImport]
    [Guid("945892C2-8DA8-4ACE-9722-851F9CBD62DE")]
    [CoClass(typeof(PpvsguardClass))]
    public interface Ppvsguard : _DPpvsguard, _DPpvsguardEvents_Event
    {
    }

    // The control's event interface as add_/remove_ pairs; _DPpvsguardEvents_EventProvider implements it.
    [ComVisible(false)]
    [ComEventInterface(typeof(_DPpvsguardEvents), typeof(_DPpvsguardEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPpvsguardEvents_Event
    {
    }
}
