/*
 * Declares COM contracts reached through IDispatch: an interface of calls named for user lists,
 * certificate export and info, PIN login and data signing; two event interfaces whose only
 * callback is OnUsbkeyChange, with matching parameterless delegates; and an XTXApp interface that
 * merges the call interface with an event interface. Each method is dispatched by its DispId, so
 * those numbers, not member order, must agree with the COM object.
 */
namespace XTXAppCOMLib {
    /// <summary>
    /// TypeLibType 4096 is the FDispatchable flag, so the interface can be reached through
    /// IDispatch; the GUID identifies it when the runtime queries the COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("27D955FD-E864-4369-8DA6-5105DCD94FC5")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _IBJCASACEvents {
        
        /// <summary>
        /// PreserveSig keeps the declared void signature instead of rewriting it around an HRESULT
        /// return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnUsbkeyChange();
    }
    
    /// <summary>
    /// It takes no parameters, matching OnUsbkeyChange, and ComVisible(false) keeps it out of
    /// anything exported to COM.
    /// </summary>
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

    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("FBA6C81A-0748-4214-96AF-F5E7D6CBED61")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IXTXApp {
        
        /// <summary>
        /// IDispatch::Invoke selects the member by this DispId, not by the method name, so
        /// renumbering would call a different COM method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        string SOF_GetUserList();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        string SOF_ExportUserCert(string CertID);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        bool SOF_Login(string CertID, string PassWd);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        int SOF_GetPinRetryCount(string CertID);
        
        /// <summary>
        /// Because Type is a short, it is marshaled as a 16-bit integer in the dispatch call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        string SOF_GetCertInfo(string Cert, short Type);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        string SOF_GetCertInfoByOid(string Cert, string Oid);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        string SOF_SignData(string CertID, string InData);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        bool SOF_VerifySignedData(string Cert, string InData, string SignValue);
    }
    
    /// <summary>
    /// It has the same GUID as IXTXApp, so casting the COM object to XTXApp queries the same
    /// interface and exposes IXTXApp's members alongside the event interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("FBA6C81A-0748-4214-96AF-F5E7D6CBED61")]
    public interface XTXApp : IXTXApp, _IXTXAppEvents_Event {
    }
    
    /// <summary>
    /// It has no members, so XTXApp gains no event members from it, and ComVisible(false) keeps it
    /// out of COM export.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IXTXAppEvents_Event {
    }
}
