namespace ViewControlLib
{
    using System.Runtime.InteropServices;

    // The control's coclass interface: the default interface plus its events.
    [ComImport]
    [Guid("5092C83C-2253-47CD-8726-C95504348A7D")]
    [CoClass(typeof(ViewControlClass))]
    public interface ViewControl : _DViewControl, _DViewControlEvents_Event
    {
    }

    // The control's event interface as add_/remove_ pairs.
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DViewControlEvents_Event
    {
    }
}
