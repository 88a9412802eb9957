/*
 * The login window: hosts UCUkeyLogin and, once the key has checked the PIN, the certificate and the
 * server's signature, logs in with the certificate's user id through UserInfoControl.UkeyLogin
 * (the platform, or the local user cache when the platform can't be reached). OK on success; the
 * refusal's message is shown on the control. 退出 cancels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using TruckMonitor.Business;
using TruckMonitor.Entity;

namespace TruckMonitor
{
    public class FormLogin : FormEx
    {
        private UCUkeyLogin ucUkeyLogin;

        public FormLogin()
        {
            this.ucUkeyLogin = new UCUkeyLogin();
            this.ucUkeyLogin.OnUkeyLogin += new EventHandler(this.ucUkeyLogin_OnUkeyLogin);
            this.ucUkeyLogin.OnUKeyClose += new EventHandler(this.ucUkeyLogin_OnUKeyClose);
            this.pnlContainer.Controls.Add(this.ucUkeyLogin);
            this.CanResize = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "货运平台审车客户端";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The control is scaled to the screen's font by now: the window fits around it.
            this.ClientSize = new Size(this.ucUkeyLogin.Width + 2, this.ucUkeyLogin.Height + this.TitleHeight + 1);
        }

        private void ucUkeyLogin_OnUkeyLogin(object sender, EventArgs e)
        {
            ErrorEntity error = null;
            UserEntity user = UserInfoControl.UkeyLogin(this.ucUkeyLogin.CerInfo, ref error);
            if (user != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (error != null && error.error != null && error.error.Count > 0)
            {
                this.ucUkeyLogin.SetErrMsg(error.error[0].ErrorMessage);
            }
            else
            {
                this.ucUkeyLogin.SetErrMsg("UKEY登录失败");
            }
        }

        private void ucUkeyLogin_OnUKeyClose(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
