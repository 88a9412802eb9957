/*
 * Shows progress while a user logs in. On Load it shapes the window from a background image,
 * subscribes to the static login and tree-download events, then starts the login with credentials
 * the caller stored in the public fields. Login messages of the Mini type are passed to the UI
 * thread and appended with a timestamp. Tree-download notifications start or stop a background
 * thread that appends a dot every 500 ms. Both subscriptions are removed on FormClosed, and
 * closing asks for confirmation unless ShowClosingMsg is false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.BLL;
using System.Threading;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Skin.Properties;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 登录界面
    /// </summary>
    public partial class FormLoading : FormEx
    {
        #region 变量                        
        /// <summary>
        /// These credential fields are read only in frmLoading_Load, so they must be assigned
        /// before the form is first shown; strCorpCode starts as an empty string and the others as
        /// null.
        /// </summary>
        public string strOpLoginname = null;//登录用户名
        public string strOpPass = null;//登录用户密码
        public string strCorpCode = "";//客户编码
        public string strImgCode = null;//登录动态图片验证码
        public FormLogin FrmLogin = null;
        private operateLog log = new operateLog();
        private clsLogin cls = new clsLogin();
        private clsGetTree clsTree = new clsGetTree();
        private delegate void AppTextDelegate();
        private clsBitmapRegion bll_Bitmap = new clsBitmapRegion();
        /// <summary>
        /// bh is static, so handlers added through Event_Custom are shared by every instance of
        /// this form and stay attached after an instance closes.
        /// </summary>
        private static NetEvent bh = null;
        private bool showClosingMsg = true;
        /// <summary>
        /// Created on the first tree-download notification and then reused by later notifications;
        /// see DownTreeProgressBar.
        /// </summary>
        private Thread threadAddDot = null;
        #endregion

        /// <summary>
        /// When set to false, frmLoading_FormClosing returns at once and the form closes without
        /// asking the user.
        /// </summary>
        public bool ShowClosingMsg
        {
            get { return showClosingMsg; }
            set { showClosingMsg = value; }
        }

        #region 自定义事件

        /// <summary>
        /// 自定义事件,如 myCSharpEvent +="消息方法名";
        /// </summary>
        public static event BLL.NetEvent Event_Custom
        {
            // Lock-free add: the loop builds a combined delegate from a snapshot of bh and stores
            // it only if bh still equals that snapshot. If another thread changed bh in the
            // meantime, CompareExchange returns the new value, which differs from handler, so the
            // loop retries from it.
            add
            {
                BLL.NetEvent handler;
                BLL.NetEvent current = bh;
                do
                {
                    handler = current;
                    BLL.NetEvent updated = (BLL.NetEvent)Delegate.Combine(handler, value);
                    current =
                    System.Threading.Interlocked.CompareExchange<BLL.NetEvent>(ref bh, updated, handler);
                }
                while (current != handler);
            }
            remove
            {
                BLL.NetEvent handler;
                BLL.NetEvent current = bh;
                do
                {
                    handler = current;
                    // Delegate.Remove returns null once the last handler is removed, leaving bh
                    // null, which event_Custom checks before raising.
                    BLL.NetEvent updated = (BLL.NetEvent)Delegate.Remove(handler, value);
                    current = System.Threading.Interlocked.CompareExchange<BLL.NetEvent>(ref bh, updated, handler);
                }
                while (current != handler);
            }
        }
        #endregion




        public FormLoading()
        {
            InitializeComponent();
            // Stores the control size proportions taken right after layout; FormLoading_Resize
            // later reads them back from Tag to rescale the controls.
            this.Tag = FormResize.GetControlSizeProportion(this);
            try
            {
                // The built-in logo is used when no path is configured, and also when loading the
                // configured file throws.
                if (string.IsNullOrEmpty(clsSysConfig.SYSTEM_LOGO_PATH))
                {
                    picLogo.Image = Resources.kcpt_logo;
                }
                else
                {
                    picLogo.Load(clsSysConfig.SYSTEM_LOGO_PATH);
                }
            }
            catch
            {
                picLogo.Image = Resources.kcpt_logo;
            }
        }

        #region 过程事件
        private void frmLoading_Load(object sender, EventArgs e)
        {
            try
            {
                bll_Bitmap.CreateControlRegion(this,Resources.Login_Bg_2);//如果有背景图片创建无边框画布                              
                // The handler is attached before userLogin is called, so messages raised during
                // that call can reach this form.
                clsLogin.Event_Custom += new BLL.NetEvent(clsLogin_Event_Custom);

                //登录验证
                cls.userLogin(strOpLoginname, strOpPass, strCorpCode, strImgCode);

                //下载组织树图标进度条
                clsGetTree.Event_DownTreeProgressBar += clsGetTree_Event_DownTreeProgressBar;

            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoading.frmLoading_Load", ex.Message);
            }
        }
        #endregion

        #region 组件贴附事件

        #region 方法
        void clsGetTree_Event_DownTreeProgressBar(List<object> listObj)
        {
            // Invoke blocks the raising thread until DownTreeProgressBar has run on the UI thread.
            this.Invoke(new InvokeList(DownTreeProgressBar), listObj);
        }

        //为Label显示控件的文本赋值
        private void AppText()
        {
            rtx_Login_Info.AppendText(".");
        }

        private void AddDot()
        {
            // This runs on the background thread. It appends one dot every 500 ms, about two per
            // second, and stops when the form is disposed or Invoke throws because the window is
            // gone.
            while (!this.IsDisposed)
            {
                try
                {
                    //调用Invoke通过委托代理执行参数方法；
                    this.Invoke(new AppTextDelegate(AppText));
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                catch (InvalidOperationException)
                {
                    break;
                }
                Thread.Sleep(500);
            }
        }

        //下载组织树+图标
        private void DownTreeProgressBar(List<object> list)
        {
            try
            {
                if (threadAddDot == null)
                {
                    threadAddDot = new Thread(AddDot);
                    threadAddDot.IsBackground = true;
                }
                // list[0] carries a bool flag. True starts the dot thread. False stops it and ends
                // the dotted line with a newline, so a true followed by a false leaves one line of
                // dots.
                bool isResetProgressMax = (bool)list[0];
                if (isResetProgressMax)
                {
                    threadAddDot.Start();
                }
                else
                {
                    threadAddDot.Abort();
                    rtx_Login_Info.AppendText(Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoading.DownTreeProgressBar", ex.Message);
            }
        }
        #endregion

        #region 自定义事件
        private void clsLogin_Event_Custom(object sender, NetEventArgs e)
        {
            try
            {
                // Only Mini messages are shown in the box; every other message type is ignored
                // here.
                if (e.eventMsg.TypeOfMsg == EventMsg.MsgType.Mini)
                {
                    this.Invoke(new InvokeForm(UpLabelText), e.eventMsg.MsgContent);
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoading.clsLogin_Event_Custom", ex.Message);
            }
        }
        #endregion

        private delegate void InvokeForm(string strText);//委托可写远程合适方法执行

        private delegate void InvokeList(List<object> list);
        #endregion

        #region 窗体事件

        private void frmLoading_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The events are static, so the handlers must be removed here or the static
                // delegates would keep referring to this closed form.
                clsLogin.Event_Custom -= new BLL.NetEvent(clsLogin_Event_Custom);
                clsGetTree.Event_DownTreeProgressBar -= clsGetTree_Event_DownTreeProgressBar;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoading.frmLoading_FormClosed", ex.Message);
            }
        }


        private void frmLoading_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is true, so Alt+F4 reaches this handler even when a child control has
                // focus.
                if (e.KeyCode == Keys.F4 && e.Alt == true)
                {
                    Application.ExitThread();//终止消息循环,关闭所有的程序中创建的窗口和资源
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoading.frmLoading_KeyDown", ex.Message);
            }
        }
        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="strText"></param>
        private void UpLabelText(string strText)
        {
            try
            {
                // Each entry is prefixed with the current time in the default format and ends with
                // "\r"; ScrollToCaret then keeps the newest line in view.
                rtx_Login_Info.AppendText(DateTime.Now.ToString() + "：" + strText + "\r");
                //光标适应最后
                rtx_Login_Info.ScrollToCaret();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoading.UpLabelText", ex.Message);
            }
        }
        #endregion

        #region 公共事件

        /// <summary>
        /// 触发事件
        /// </summary>
        /// <param name="thisType"></param>
        /// <param name="obj"></param>
        private void event_Custom(EventMsg.MsgType thisType, object obj)
        {
            try
            {
                // A null bh means no handler is attached, so nothing is raised; obj.ToString()
                // becomes the message content.
                if (null != bh)
                {
                    EventMsg mg = new EventMsg();
                    mg.TypeOfMsg = thisType;
                    mg.MsgContent = obj.ToString();
                    bh(this, new NetEventArgs(mg));
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoading.event_Custom", ex.Message);
            }
        }
        #endregion




        private void frmLoading_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!showClosingMsg)
            {
                return;
            }
            try
            {
                // Choosing Yes ends the whole process with exit code 0. Choosing No sets e.Cancel,
                // which keeps the form open.
                if (MessageBoxEx.Show("确定要放弃登录吗？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Environment.Exit(0);
                    Application.Exit();
                    this.Close();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoading.pic_Close_Click", ex.Message);
            }
        }

        private void FormLoading_Resize(object sender, EventArgs e)
        {
            // Rescales the controls using the proportions stored in Tag by the constructor.
            FormResize.SetControlSize(this.Tag, this);
        }

    }
}
