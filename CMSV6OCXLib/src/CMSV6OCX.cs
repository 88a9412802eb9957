namespace CMSV6OCXLib
{
    using System.Runtime.InteropServices;

    // The control's event interface as add_/remove_ pairs; _DCMSV6OCXEvents_EventProvider implements it.
    [ComVisible(false)]
    [ComEventInterface(typeof(_DCMSV6OCXEvents), typeof(_DCMSV6OCXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DCMSV6OCXEvents_Event
    {
    }
}
