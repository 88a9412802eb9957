namespace AxXTXAppCOMLib {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Raises XTXAppCOMLib OnUsbkeyChange events.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxXTXAppEventMulticaster : XTXAppCOMLib._IXTXAppEvents {
        /// <summary>
        /// Reference to the control that raised the event.
        /// </summary>
        private AxXTXApp parent;
        
        /// <summary>
        /// Called by the control when it is created.
        /// </summary>
        public AxXTXAppEventMulticaster(AxXTXApp parent) {
            this.parent = parent;
        }
        /// <summary>
        /// Raise ActiveX control OnUsbkeyChange event.
        /// </summary>
        public virtual void OnUsbkeyChange() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnUsbkeyChange(parent, e);
        }
    }
}
