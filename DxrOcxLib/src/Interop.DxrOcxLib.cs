/*
 * Receives event callbacks through the _DDxrOcxEvents interface and forwards each one to a
 * matching public delegate field. Every event method follows the same pattern: it checks its own
 * delegate field and, when one is set, calls it with the arguments unchanged, so no argument is
 * converted, filtered or stored. The constructor clears every delegate and the cookie, so each
 * callback is ignored until some code assigns a handler to the corresponding field. Handlers can
 * be assigned or replaced at any time because the fields are public and are read again on every
 * call.
 */
namespace DxrOcxLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so callers
    /// reach the object only through the interfaces it implements. FHidden marks the type as hidden
    /// in the type library. Sealed keeps subclasses from changing the forwarding.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DDxrOcxEvents_SinkHelper : _DDxrOcxEvents
    {
        // Fields
        public _DDxrOcxEvents_OnTitleButtonClickEventHandler m_OnTitleButtonClickDelegate;
        public _DDxrOcxEvents_OnOnlineVehicleChangedEventHandler m_OnOnlineVehicleChangedDelegate;
        public _DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler m_OnGetOnlineVehicleListOverDelegate;
        public _DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler m_OnGetMediaCfgInfoOverDelegate;
        public _DDxrOcxEvents_OnConnectMediaServerOverEventHandler m_OnConnectMediaServerOverDelegate;
        public _DDxrOcxEvents_OnDisconnectMediaServerEventHandler m_OnDisconnectMediaServerDelegate;
        public _DDxrOcxEvents_OnDxrOcxErrorEventHandler m_OnDxrOcxErrorDelegate;
        public _DDxrOcxEvents_OnDxrOcxPromptEventHandler m_OnDxrOcxPromptDelegate;
        public _DDxrOcxEvents_OnClickScreenEventHandler m_OnClickScreenDelegate;
        public _DDxrOcxEvents_OnReceiveVehicleStatusEventHandler m_OnReceiveVehicleStatusDelegate;
        public _DDxrOcxEvents_OnSetGpsParamOverEventHandler m_OnSetGpsParamOverDelegate;
        public _DDxrOcxEvents_OnConnectMediaServerOverExEventHandler m_OnConnectMediaServerOverExDelegate;
        public _DDxrOcxEvents_OnDisconnectMediaServerExEventHandler m_OnDisconnectMediaServerExDelegate;
        public _DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler m_OnQueryHistoryMediaListOverDelegate;
        public _DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler m_OnOnlineVehicleChangedExDelegate;
        public _DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler m_OnDownloadHistoryMediaOverDelegate;
        public _DDxrOcxEvents_OnDownLoadProgressEventHandler m_OnDownLoadProgressDelegate;
        /// <summary>
        /// The constructor sets this cookie to 0, and none of the event methods touch it.
        /// </summary>
        public int m_dwCookie;

        // Methods
        public void OnTitleButtonClick(uint a, uint b)
        {
            // The null test lets the sink receive callbacks before any handler exists. Without it,
            // a callback with no subscriber would throw NullReferenceException back to whoever
            // called OnTitleButtonClick.
            if (this.m_OnTitleButtonClickDelegate != null)
            {
                this.m_OnTitleButtonClickDelegate(a, b);
            }
        }

        public void OnOnlineVehicleChanged(string a, int b, int c)
        {
            if (this.m_OnOnlineVehicleChangedDelegate != null)
            {
                this.m_OnOnlineVehicleChangedDelegate(a, b, c);
            }
        }

        public void OnGetOnlineVehicleListOver(string a)
        {
            if (this.m_OnGetOnlineVehicleListOverDelegate != null)
            {
                this.m_OnGetOnlineVehicleListOverDelegate(a);
            }
        }

        public void OnGetMediaCfgInfoOver(string a, int b, string c, int d, int e)
        {
            if (this.m_OnGetMediaCfgInfoOverDelegate != null)
            {
                this.m_OnGetMediaCfgInfoOverDelegate(a, b, c, d, e);
            }
        }

        public void OnConnectMediaServerOver(bool a, int b)
        {
            if (this.m_OnConnectMediaServerOverDelegate != null)
            {
                this.m_OnConnectMediaServerOverDelegate(a, b);
            }
        }

        /// <summary>
        /// This callback takes no arguments, so a handler learns only that the event occurred.
        /// </summary>
        public void OnDisconnectMediaServer()
        {
            if (this.m_OnDisconnectMediaServerDelegate != null)
            {
                this.m_OnDisconnectMediaServerDelegate();
            }
        }

        /// <summary>
        /// OnDxrOcxError and OnDxrOcxPrompt share the (int, string) shape but go to separate
        /// delegates, so a handler attached to one never sees the other's calls.
        /// </summary>
        public void OnDxrOcxError(int a, string b)
        {
            if (this.m_OnDxrOcxErrorDelegate != null)
            {
                this.m_OnDxrOcxErrorDelegate(a, b);
            }
        }

        public void OnDxrOcxPrompt(int a, string b)
        {
            if (this.m_OnDxrOcxPromptDelegate != null)
            {
                this.m_OnDxrOcxPromptDelegate(a, b);
            }
        }

        public void OnClickScreen(int a)
        {
            if (this.m_OnClickScreenDelegate != null)
            {
                this.m_OnClickScreenDelegate(a);
            }
        }

        public void OnReceiveVehicleStatus(string a)
        {
            if (this.m_OnReceiveVehicleStatusDelegate != null)
            {
                this.m_OnReceiveVehicleStatusDelegate(a);
            }
        }

        public void OnSetGpsParamOver(string a, int b)
        {
            if (this.m_OnSetGpsParamOverDelegate != null)
            {
                this.m_OnSetGpsParamOverDelegate(a, b);
            }
        }

        /// <summary>
        /// The Ex form takes a string and an int ahead of the bool and int that
        /// OnConnectMediaServerOver passes. It uses its own delegate, so subscribers of the plain
        /// form are not called.
        /// </summary>
        public void OnConnectMediaServerOverEx(string a, int b, bool c, int d)
        {
            if (this.m_OnConnectMediaServerOverExDelegate != null)
            {
                this.m_OnConnectMediaServerOverExDelegate(a, b, c, d);
            }
        }

        public void OnDisconnectMediaServerEx(string a, int b)
        {
            if (this.m_OnDisconnectMediaServerExDelegate != null)
            {
                this.m_OnDisconnectMediaServerExDelegate(a, b);
            }
        }

        public void OnQueryHistoryMediaListOver(int a, string b)
        {
            if (this.m_OnQueryHistoryMediaListOverDelegate != null)
            {
                this.m_OnQueryHistoryMediaListOverDelegate(a, b);
            }
        }

        /// <summary>
        /// Unlike OnOnlineVehicleChanged, this variant passes b as uint and carries a fourth int.
        /// Each variant goes to its own delegate, so subscribing to one does not receive the other.
        /// </summary>
        public void OnOnlineVehicleChangedEx(string a, uint b, int c, int d)
        {
            if (this.m_OnOnlineVehicleChangedExDelegate != null)
            {
                this.m_OnOnlineVehicleChangedExDelegate(a, b, c, d);
            }
        }

        public void OnDownloadHistoryMediaOver(string a, uint b, bool c, int d, string e)
        {
            if (this.m_OnDownloadHistoryMediaOverDelegate != null)
            {
                this.m_OnDownloadHistoryMediaOverDelegate(a, b, c, d, e);
            }
        }

        /// <summary>
        /// An exception thrown by a handler is not caught here and propagates to whoever invoked
        /// the callback.
        /// </summary>
        public void OnDownLoadProgress(uint a)
        {
            if (this.m_OnDownLoadProgressDelegate != null)
            {
                this.m_OnDownLoadProgressDelegate(a);
            }
        }

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the sink.
        /// Every delegate starts null and the cookie starts at 0, so a new sink silently ignores
        /// each callback until handlers are attached.
        /// </summary>
        internal _DDxrOcxEvents_SinkHelper() 
        {
            this.m_dwCookie = 0;
            this.m_OnTitleButtonClickDelegate = null;
            this.m_OnOnlineVehicleChangedDelegate = null;
            this.m_OnGetOnlineVehicleListOverDelegate = null;
            this.m_OnGetMediaCfgInfoOverDelegate = null;
            this.m_OnConnectMediaServerOverDelegate = null;
            this.m_OnDisconnectMediaServerDelegate = null;
            this.m_OnDxrOcxErrorDelegate = null;
            this.m_OnDxrOcxPromptDelegate = null;
            this.m_OnClickScreenDelegate = null;
            this.m_OnReceiveVehicleStatusDelegate = null;
            this.m_OnSetGpsParamOverDelegate = null;
            this.m_OnConnectMediaServerOverExDelegate = null;
            this.m_OnDisconnectMediaServerExDelegate = null;
            this.m_OnQueryHistoryMediaListOverDelegate = null;
            this.m_OnOnlineVehicleChangedExDelegate = null;
            this.m_OnDownloadHistoryMediaOverDelegate = null;
            this.m_OnDownLoadProgressDelegate = null;
        }
    }
}
