// Stand-in for an ActiveX control's own object (the COM side of an AxHost wrapper): the base class of
// the device stand-ins that AxDeviceHost attaches. A device class derives from AxDevice, implements
// the control's interop interface (e.g. XTXAppCOMLib.IXTXApp) and carries the control's CLSID, the
// one in its wrapper's base("...") call, as [Guid("...")]. Its assembly references ActiveXHost and is
// loaded or lies in the program's base directory.
using System.Windows.Forms;

namespace ActiveXHost
{
    public abstract class AxDevice
    {
        /// <summary>The wrapper control hosting this device (its window, e.g. to draw video into).</summary>
        public Control Host { get; private set; }

        /// <summary>The wrapper's event multicaster: cast it to the control's events interface
        /// (e.g. XTXAppCOMLib._IXTXAppEvents) and call it to raise an event in the program.</summary>
        public object Sink { get; private set; }

        internal void Attach(Control host, object sink)
        {
            Host = host;
            Sink = sink;
            OnAttached();
        }

        internal void Detach()
        {
            OnDetached();
            Host = null;
            Sink = null;
        }

        /// <summary>Called once the wrapper holds the device and its multicaster is in Sink.</summary>
        protected virtual void OnAttached()
        {
        }

        /// <summary>Called when the wrapper is disposed.</summary>
        protected virtual void OnDetached()
        {
        }
    }
}
