/*
 * Hosts the XTXApp ActiveX control as a Windows Forms control and exposes its certificate, login
 * and signing calls as typed .NET methods. AttachInterfaces stores the control's IXTXApp interface
 * in ocx. Each wrapper method checks that ocx is set and then forwards its arguments unchanged.
 * CreateSink registers an AxXTXAppEventMulticaster on the control's _IXTXAppEvents connection
 * point, and DetachSink disconnects it; RaiseOnOnUsbkeyChange raises the OnUsbkeyChange event. All
 * three lifecycle overrides swallow exceptions, so failures surface later as
 * InvalidActiveXStateException from method calls or as events that never fire.
 */
namespace AxXTXAppCOMLib {
    
    
    /// <summary>
    /// This CLSID matches the string passed to the base constructor, and both must name the same
    /// COM class.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{e5f3e2b9-e04e-42a5-9382-ccf89b002ebc}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEvent("OnUsbkeyChange")]
    public class AxXTXApp : ActiveXHost.AxDeviceHost {
        
        /// <summary>
        /// Null until AttachInterfaces succeeds; it stays null if GetOcx or the cast throws.
        /// </summary>
        private XTXAppCOMLib.IXTXApp ocx;
        
        private AxXTXAppEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Registration handle created by CreateSink; DetachSink disconnects the sink through it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxXTXApp() : 
                base("e5f3e2b9-e04e-42a5-9382-ccf89b002ebc") {
        }
        
        public event System.EventHandler OnUsbkeyChange;
        
        public virtual string SOF_GetUserList() {
            // Every wrapper method starts with this guard. It turns a missing control into an
            // InvalidActiveXStateException named after the method, rather than a
            // NullReferenceException.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetUserList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ((string)(this.ocx.SOF_GetUserList()));
            return returnValue;
        }
        
        public virtual string SOF_ExportUserCert(string certID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ExportUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ((string)(this.ocx.SOF_ExportUserCert(certID)));
            return returnValue;
        }
        
        public virtual bool SOF_Login(string certID, string passWd) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = ((bool)(this.ocx.SOF_Login(certID, passWd)));
            return returnValue;
        }
        
        public virtual int SOF_GetPinRetryCount(string certID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetPinRetryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.SOF_GetPinRetryCount(certID)));
            return returnValue;
        }
        
        public virtual string SOF_GetCertInfo(string cert, short type) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ((string)(this.ocx.SOF_GetCertInfo(cert, type)));
            return returnValue;
        }
        
        public virtual string SOF_GetCertInfoByOid(string cert, string oid) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertInfoByOid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ((string)(this.ocx.SOF_GetCertInfoByOid(cert, oid)));
            return returnValue;
        }
        
        public virtual string SOF_SignData(string certID, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ((string)(this.ocx.SOF_SignData(certID, inData)));
            return returnValue;
        }
        
        public virtual bool SOF_VerifySignedData(string cert, string inData, string signValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = ((bool)(this.ocx.SOF_VerifySignedData(cert, inData, signValue)));
            return returnValue;
        }
        
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxXTXAppEventMulticaster(this);
                // Reads ocx, so it depends on AttachInterfaces having already set it. If ocx is
                // null or the connection point refuses the sink, the exception is swallowed and no
                // events are delivered.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XTXAppCOMLib._IXTXAppEvents));
            }
            catch (System.Exception) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // If CreateSink failed, cookie can be null here; the resulting exception is
                // swallowed like any other disconnect failure.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((XTXAppCOMLib.IXTXApp)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Raises OnUsbkeyChange with the given sender and args; the null check skips the call when
        /// no handler is subscribed.
        /// </summary>
        internal void RaiseOnOnUsbkeyChange(object sender, System.EventArgs e) {
            if ((this.OnUsbkeyChange != null)) {
                this.OnUsbkeyChange(sender, e);
            }
        }
    }
}
