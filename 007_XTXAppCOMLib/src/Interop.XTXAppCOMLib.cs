namespace XTXAppCOMLib {
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("27D955FD-E864-4369-8DA6-5105DCD94FC5")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _IBJCASACEvents {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnUsbkeyChange();
    }
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IBJCASACEvents_OnUsbkeyChangeEventHandler();
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("5EFAF5BA-42CD-4E85-B298-BB550208ADC0")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    
    public interface _IXTXAppEvents {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnUsbkeyChange();
    }
    

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IXTXAppEvents_OnUsbkeyChangeEventHandler();
}
