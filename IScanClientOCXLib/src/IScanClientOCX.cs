namespace IScanClientOCXLib
{
    using System.Runtime.InteropServices;

    // The control's coclass interface: the default interface plus its events.
    [ComImport]
    [Guid("8B857576-80F0-4DD9-B3A3-3CDB3E17A3A0")]
    [CoClass(typeof(IScanClientOCXClass))]
    public interface IScanClientOCX : _DIScanClientOCX, _DIScanClientOCXEvents_Event
    {
    }

    // The control's event interface as add_/remove_ pairs.
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DIScanClientOCXEvents_Event
    {
    }
}
