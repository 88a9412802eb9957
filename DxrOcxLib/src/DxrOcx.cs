namespace DxrOcxLib
{
    using System.Runtime.InteropServices;

    // The control's coclass interface: the default interface plus its events.
    [ComImport()]
    [Guid("84F62A44-C125-4C86-8538-3F1397CD869D")]
    [CoClass(typeof(DxrOcxClass))]
    public interface DxrOcx : _DDxrOcx, _DDxrOcxEvents_Event
    {
    }

    // The control's event interface as add_/remove_ pairs; _DDxrOcxEvents_EventProvider implements it.
    [ComVisible(false)]
    [ComEventInterface(typeof(_DDxrOcxEvents), typeof(_DDxrOcxEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DDxrOcxEvents_Event
    {
    }
}
