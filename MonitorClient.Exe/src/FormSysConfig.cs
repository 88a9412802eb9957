/*
 * Hosts the system settings user control and re-raises its logo and mark change events as this
 * form's own events. It initialises the control when the form is shown.
 */
using System;
using System.Windows.Forms;

using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.BLL;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 系统功能设置窗体类
    /// </summary>
    public partial class FormSysConfig : MonitorClient.ComponentUI.FormEx
    {
        /// <summary>
        ///  构造函数
        /// </summary>
        public FormSysConfig()
        {
            InitializeComponent();
            this.ucSystemConfig.OnLogoChanged += new EventHandler(ucSystemConfig_OnLogoChanged);
            this.ucSystemConfig.OnMarkChanged += new EventHandler(ucSystemConfig_OnMarkChanged);
        }

        private void ucSystemConfig_OnMarkChanged(object sender, EventArgs e)
        {
            try
            {
                // Relays the control's event to the form's subscribers with the original sender;
                // any exception a subscriber throws is swallowed, so it never reaches the control.
                if (OnMarkChanged != null)
                    OnMarkChanged(sender, e);
            }
            catch { }
        }
        private void ucSystemConfig_OnLogoChanged(object sender, EventArgs e)
        {
            try
            {
                if (OnLogoChanged != null)
                    OnLogoChanged(sender, e);
            }
            catch { }
        }
        /// <summary>
        /// Logo代码修改时触发
        /// </summary>
        public event EventHandler OnLogoChanged;
        /// <summary>
        /// 标识修改时触发
        /// </summary>
        public event EventHandler OnMarkChanged;
        //窗口加载时，加载默认值
        private void FormSysConfig_Shown(object sender, EventArgs e)
        {
            // Init runs on Shown rather than in the constructor, so the defaults are loaded once
            // the window is displayed.
            this.ucSystemConfig.Init();
        }
    }
}
