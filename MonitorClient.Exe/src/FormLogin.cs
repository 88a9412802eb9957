/*
 * Runs the login window and carries the app from start-up to the main window. On load it closes
 * the shared TCP client and subscribes to the static events of clsLogin and clsReadSocketByte. It
 * then starts clsLogin.clsSetupVariable on a background thread and fills the inputs from a
 * remembered-credentials file. Worker threads report back through those events, and each handler
 * passes the payload to the UI thread with Invoke. clsLogin_Event_Custom then dispatches by
 * message type: setup success fetches a verification image, an update result opens the download
 * dialog, login success opens FormMain, and failure shows this form again. On the login click the
 * inputs are checked, the file is rewritten or deleted, and the form hides behind a modal
 * FormLoading. Later FormMain closes FormLoading. Alarm rows from the socket reader are applied to
 * the shared AlarmTable, and then a static count-refresh event is raised.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Skin.Properties;

#endregion

namespace MonitorClient.Exe
{
    ///<summary>
    ///调度系统监控客户端
    ///</summary>
    public partial class FormLogin : FormEx
    {
        /// <summary>
        /// FormMain subscribes a handler of this type to Event_RefreshAlarmCount so its status bar
        /// can re-read the alarm count.
        /// </summary>
        public delegate void EventRefreshAlarmCount();

        private delegate void InvokeForm(object obj);

        private delegate void InvokeForms();

        private delegate void InvokeVerificationCode(Image img);

        /// <summary>
        /// The backing field is static, so one invocation list is shared by all FormLogin instances
        /// and outlives any single form.
        /// </summary>
        private static EventRefreshAlarmCount EventRefreshAlarmCountEvent;
        /// <summary>
        /// Every catch block in this form writes only ex.Message to this log, tagged with a method
        /// name, and then carries on.
        /// </summary>
        operateLog log = new operateLog();
        /// <summary>
        /// btnLogin_Click sets this field. ShowThis and involeUpExe close it, so if they run before
        /// any login attempt they throw and the catch logs the error.
        /// </summary>
        private FormLoading frmLoading;
        private FormMain FrmMain;

        /// <summary>
        /// The add and remove accessors swap the delegate without locking. Each one reads the
        /// current list, builds a new one, and stores it only if no other thread changed the field
        /// in between; otherwise it retries.
        /// </summary>
        public static event EventRefreshAlarmCount Event_RefreshAlarmCount
        {
            add
            {
                var handler = EventRefreshAlarmCountEvent;
                EventRefreshAlarmCount comparand;
                do
                {
                    comparand = handler;
                    var updated = (EventRefreshAlarmCount) Delegate.Combine(comparand, value);
                    // CompareExchange returns the value it found. If that differs from comparand,
                    // another thread won the race, and the loop tries again with the newer list.
                    handler = Interlocked.CompareExchange(ref EventRefreshAlarmCountEvent, updated, comparand);
                } while (!ReferenceEquals(handler, comparand));
            }
            remove
            {
                var handler = EventRefreshAlarmCountEvent;
                EventRefreshAlarmCount comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Remove returns the list unchanged when value is not in it, so
                    // removing a handler that was never added has no effect.
                    var updated = (EventRefreshAlarmCount) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref EventRefreshAlarmCountEvent, updated, comparand);
                } while (!ReferenceEquals(handler, comparand));
            }
        }

        /// <summary>
        /// InvokeAlarm calls this after changing AlarmTable. The null-conditional call does nothing
        /// when no handler is attached.
        /// </summary>
        public void On_Event_RefreshAlarmCount()
        {
            EventRefreshAlarmCountEvent?.Invoke();
        }

        /// <summary>
        /// The file holds one line: an encoded "user,password,corp" string whose parts are each
        /// encoded too. btnLogin_Click writes it and frmLogin_Load reads it.
        /// </summary>
        private readonly string strLoginUserPath = Application.StartupPath + "\\Data\\loginUser.Dat";
        clsBitmapRegion bll_Bitmap = new clsBitmapRegion();
        clsDEC bll_Dec = new clsDEC();

        /// <summary>
        /// The constructor saves each control's size proportions in Tag for FormLogin_Resize. It
        /// then centres the form on the virtual screen, which spans all monitors: a 3840x1080 area
        /// and a 600x400 form give Left 1620 and Top 340.
        /// </summary>
        public FormLogin()
        {
            InitializeComponent();
            Tag = FormResize.GetControlSizeProportion(this);
            var sc = SystemInformation.VirtualScreen;
            var width = sc.Width;
            var height = sc.Height;
            Top = (height - Height)/2;
            Left = (width - Width)/2;
            btnLogin.Init();
            try
            {
                // An empty logo path uses the built-in logo. A path that fails to load also falls
                // back to it through the catch below.
                if (string.IsNullOrEmpty(clsSysConfig.SYSTEM_LOGO_PATH))
                {
                    picLogo.Image = Resources.kcpt_logo;
                }
                else
                {
                    picLogo.Load(clsSysConfig.SYSTEM_LOGO_PATH);
                }
            }
            catch (Exception)
            {
                picLogo.Image = Resources.kcpt_logo;
            }
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                // The shared clsSysConfig._TcpClient is closed before the setup thread starts.
                clsSysConfig._TcpClient.Close();                              
                bll_Bitmap.CreateControlRegion(this, Resources.Login_Bg);
                pic_Key.Image = Resources.Login_Image_Key;
                // Both handlers go on static events, so they stay attached to those classes rather
                // than to this form's lifetime.
                clsLogin.Event_Custom += clsLogin_Event_Custom;
                clsReadSocketByte.Event_UpAlarmTable += clsReadSocketByte_Event_UpAlarmTable;
                // The setup thread's result comes back as a ReturnSetup message on
                // clsLogin.Event_Custom. The subscription above must be in place before Start, or
                // that result could arrive with no handler.
                var loginThread = new Thread(new clsLogin().clsSetupVariable)
                {Name = "初始化系统变量线程", IsBackground = true};
                loginThread.Start();
                try
                {             
                    // The stored line is decoded once, split on commas, and each non-empty part is
                    // decoded again. This mirrors the double encoding in btnLogin_Click. An empty
                    // part leaves its field as "".
                    if (File.Exists(strLoginUserPath))
                    {
                        var sr = new StreamReader(strLoginUserPath);
                        var str = sr.ReadLine();
                        sr.Close();
                        var root = bll_Dec.DESDeCode(str);
                        // A line with fewer than three comma-separated parts makes the indexing
                        // below throw. The inner catch then only focuses the user-name box.
                        var splitBannerPosition = root.Split(',');
                        string oplog="", oppass="", carcode="";
                        if (splitBannerPosition[0] != "")
                            oplog = bll_Dec.DESDeCode(splitBannerPosition[0].Trim());
                        if (splitBannerPosition[1] != "")
                            oppass = bll_Dec.DESDeCode(splitBannerPosition[1].Trim());
                        if (splitBannerPosition[2] != "")
                            carcode = bll_Dec.DESDeCode(splitBannerPosition[2].Trim());                
                        text_OpLoginname.Caption = oplog;
                        text_OpPass.Caption = oppass;
                        text_CorpCode.Caption = carcode;     
                        // A stored password means the user was remembered too. Both boxes are
                        // ticked, chk_Remember is locked (the same rule
                        // chk_Remember_Pwd_CheckedChanged applies), and focus moves to the
                        // captcha, the only field left to fill.
                        if (oppass != "")
                        {
                            chk_Remember.Checked = true;
                            chk_Remember.Enabled = false;
                            chk_Remember_Pwd.Checked = true;
                            text_ImgCode.Focus();
                        }
                        else
                        {
                            // Only the user and corp code were stored, so the password is next.
                            chk_Remember.Checked = true;
                            text_OpPass.Focus();
                        }
                    }
                    else
                    {
                        text_OpLoginname.Focus();
                    }
                }
                catch
                {
                    // Any read or decode failure leaves the fields empty and starts at the user
                    // name.
                    text_OpLoginname.Focus();
                }
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog(GetType().ToString() + ".frmLogin_Login", ex.Message);
            }
        }

        /// <summary>
        /// This runs on the socket reader's thread. The three arguments are packed as [row, count,
        /// isNew] because InvokeForm takes one object, and Invoke blocks that thread until the UI
        /// thread has applied the change.
        /// </summary>
        private void clsReadSocketByte_Event_UpAlarmTable(DataRow newRow, int alarmCount, bool type)
        {
            try
            {
                var arrayList = new ArrayList {newRow, alarmCount, type};
                Invoke(new InvokeForm(InvokeAlarm), arrayList);
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.clsReadSocketByte_Event_UpAlarmTable", ex.Message);
            }
        }

        /// <summary>
        /// On the UI thread, the alarm is applied to the shared AlarmTable. When isNew is true, the
        /// count is a cap on rows. When it is false, the count is the index of the row to update,
        /// and its end fields come from the cEnd* columns or, when those are missing, from the
        /// current cTime, cLocation and cSpeed.
        /// </summary>
        private void InvokeAlarm(object obj)
        {
            try
            {
                var arrarlist = new ArrayList();
                arrarlist = (ArrayList) obj;
                DataRowCollection alarm = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows;
                if ((bool) arrarlist[2])
                {
                    // With a cap of 100 and 100 rows, index 99 is removed and the new row goes to
                    // index 0, so the table stays at 100. A cap of 0 on an empty table calls
                    // RemoveAt(-1), which throws and is logged.
                    if (alarm.Count >= (int) arrarlist[1])
                        alarm.RemoveAt((int) alarm.Count - 1);
                    // InsertAt needs a row made for this table and not yet added. Otherwise
                    // DataRowCollection throws, the catch logs it, and no refresh is raised.
                    alarm.InsertAt((DataRow) arrarlist[0], 0);
                }
                else
                {
                    // An index outside the table throws here. Nothing is changed, and the refresh
                    // event is skipped.
                    DataRow newrow = alarm[(int) arrarlist[1]];
                    if (((DataRow) arrarlist[0]).Table.Columns.Contains("cEndTime"))
                    {
                        newrow["cEndTime"] = ((DataRow) arrarlist[0])["cEndTime"];
                    }
                    else
                    {
                        newrow["cEndTime"] = ((DataRow) arrarlist[0])["cTime"];
                    }
                    if (((DataRow) arrarlist[0]).Table.Columns.Contains("cEndLocation"))
                    {
                        newrow["cEndLocation"] = ((DataRow) arrarlist[0])["cEndLocation"];
                    }
                    else
                    {
                        newrow["cEndLocation"] = ((DataRow) arrarlist[0])["cLocation"];
                    }
                    if (((DataRow) arrarlist[0]).Table.Columns.Contains("cEndSpeed"))
                    {
                        newrow["cEndSpeed"] = ((DataRow) arrarlist[0])["cEndSpeed"];
                    }
                    else
                    {
                        newrow["cEndSpeed"] = ((DataRow) arrarlist[0])["cSpeed"];
                    }
                    // The cCorpName indexer throws if the incoming row lacks that column. The
                    // update then stops part-way, keeping the end fields already written above.
                    if (((DataRow) arrarlist[0])["cCorpName"].ToString() != "")
                    {
                        newrow["cCorpName"] = ((DataRow) arrarlist[0])["cCorpName"];
                    }
                    if (((DataRow) arrarlist[0]).Table.Columns.Contains("cDuration"))
                    {
                        newrow["cDuration"] = ((DataRow) arrarlist[0])["cDuration"];
                    }
                    else
                    {
                        // This writes the stored row's own cDuration back to itself, so the
                        // duration is unchanged when the update carries none.
                        newrow["cDuration"] = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[(int) arrarlist[1]]["cDuration"];
                    }

                    // The line name is copied only when the column exists and holds text, so an
                    // empty value never clears a stored one.
                    if (((DataRow)arrarlist[0]).Table.Columns.Contains("cLine") && ((DataRow)arrarlist[0])["cLine"].ToString() != "")
                    {
                        newrow["cLine"] = ((DataRow)arrarlist[0])["cLine"];
                    }                  
                }
                // The event is raised after both branches, so subscribers such as FormMain re-read
                // Rows.Count after every applied alarm.
                this.On_Event_RefreshAlarmCount();
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.InvokeAlarm", ex.Message);
            }
        }


        /// <summary>
        /// clsAction raises this on its worker thread. The image is passed to the UI thread before
        /// it touches the PictureBox.
        /// </summary>
        private void clsAction_Event_VerificationCode(Image img)
        {
            try
            {
                if (this != null)
                    Invoke(new InvokeVerificationCode(LoadVerificationCode), img);
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.clsAction_Event_VerificationCode", ex.Message);
            }
        }

        private void LoadVerificationCode(Image img)
        {
            try
            {
                // A null image means the fetch failed, so the error placeholder is shown instead.
                if (img == null)
                {
                    pictureBox_ImgCode.Image = Resources._ImgCodeError;
                }
                else
                {
                    pictureBox_ImgCode.Image = img;
                }
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.LoadVerificationCode", ex.Message);
            }
        }

        private void pictureBox_ImgCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click starts a new background fetch. The image arrives later through
                // Event_VerificationCode, not from this call.
                var Thread1 = new Thread(new clsAction().GetVerificationCode) {IsBackground = true};
                Thread1.Start();
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog(GetType().ToString() + ".pictureBox_ImgCode_Click", ex.Message);
            }
        }


        private void setupVariable(object strType)
        {
            try
            {
                // MsgContent has the form "status|text". "error" shows the text and exits the
                // application, "Success" starts the captcha fetch, and any other status is
                // ignored. "error" with no '|' throws on s[1], and the exception is logged.
                string[] s = strType.ToString().Split('|');
                if (s[0] == "error")
                {
                    Invoke(new InvokeForm(showMessageMox), s[1]);
                }
                else if (s[0] == "Success")
                {
                    Invoke(new InvokeForm(involeButton), strType);
                }
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.setupVariable", ex.Message);
            }
        }

        private void CheckForUpdatesReturn(object strMsg)
        {
            try
            {
                // This already runs on the UI thread, called through Invoke from
                // clsLogin_Event_Custom. An "error" result calls showMessageMox directly, which
                // ends the application; any other result opens the download dialog.
                string[] s = strMsg.ToString().Split('|');
                if (s[0] == "error")
                {
                    showMessageMox(s[1]);
                }
                else
                {
                    Invoke(new InvokeForm(involeUpExe), strMsg);
                }
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.CheckForUpdatesReturn", ex.Message);
            }
        }

        private void involeUpExe(object obj)
        {
            try
            {
                // The loading dialog is closed without its closing message. The login form is
                // restored, and FormDownload is shown modally on top of it.
                frmLoading.ShowClosingMsg = false;
                frmLoading.Close();
                Show();
                WindowState = FormWindowState.Normal;
                var formDownload = new FormDownload();
                formDownload.ShowDialog();
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.involeUpExe", ex.Message);
            }
        }


        private void involeButton(object obj)
        {
            try
            {
                // The handler is attached before the thread starts, so the first image cannot
                // arrive unobserved. Each call adds one more handler.
                clsAction.Event_VerificationCode += clsAction_Event_VerificationCode;
                var t = new Thread(new clsAction().GetVerificationCode) {Name = "获取验证码线程", IsBackground = true};
                t.Start();
            }
            catch (Exception ex)
            {
                log.AddErrorLog(GetType().ToString() + ".involeButton", ex.Message);
            }
        }

        private void clsLogin_Event_Custom(object sender, NetEventArgs e)
        {
            try
            {
                // The handlers below are called on clsLogin's thread, so each message type is
                // passed through Invoke to its UI method. Message types not listed here are
                // ignored.
                if (this == null)
                {
                    return;
                }
                //登录成功后转到主窗体
                if (e.eventMsg.TypeOfMsg == EventMsg.MsgType.LoginSucceed)
                {
                    // The successful login is logged over HTTP before the main window is created.
                    log.WriteLogByHttp("登录CS客户端", clsSysConfig.STR_LOG_TYPE_ID_USERLOGIN, string.Empty, GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    Invoke(new InvokeForm(ShowfrmMain), e.eventMsg.MsgContent);
                }
                    //登录失败反馈信息
                else if (e.eventMsg.TypeOfMsg == EventMsg.MsgType.Faile)
                {
                    Invoke(new InvokeForm(ShowThis), e.eventMsg.MsgContent);
                }
                else if (e.eventMsg.TypeOfMsg == EventMsg.MsgType.ReturnSetup)
                {
                    Invoke(new InvokeForm(setupVariable), e.eventMsg.MsgContent);
                }
                else if (e.eventMsg.TypeOfMsg == EventMsg.MsgType.ReturnCheckForUpdates)
                {
                    Invoke(new InvokeForm(CheckForUpdatesReturn), e.eventMsg.MsgContent);
                }
                else if (e.eventMsg.TypeOfMsg == EventMsg.MsgType.WarnPassword)
                {
                    Invoke(new InvokeForm(ShowPasswordReSet), e.eventMsg.MsgContent);
                }
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.clsLogin_Event_Custom", ex.Message);
            }
        }


        #region ----------登录-----------

        /// <summary>
        /// 登录按钮
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // The watermark text is stripped first, so a box showing only its placeholder
                // counts as empty. Fields are checked in order (user, password, corp code,
                // captcha), and the first empty one shows a two-second tooltip and stops the
                // login.
                if (text_OpLoginname.Caption.Trim().Replace(text_OpLoginname.WaterMark, "") == "")
                {
                    toolTip_Message.Show("请输入用户名!", text_OpLoginname, 2000);
                    text_OpLoginname.Focus();
                    return;
                }
                if (text_OpPass.Caption.Trim().Replace(text_OpPass.WaterMark, "") == "")
                {
                    toolTip_Message.Show("请输入密码!", text_OpPass, 2000);
                    text_OpPass.Focus();
                    return;
                }
                if (text_CorpCode.Caption.Trim().Replace(text_CorpCode.WaterMark, "") == "")
                {
                    toolTip_Message.Show("请输入企业编码!", text_CorpCode, 2000);
                    text_CorpCode.Focus();
                    return;
                }
                if (text_ImgCode.Caption.Trim().Replace(text_ImgCode.WaterMark, "") == "")
                {
                    toolTip_Message.Show("请输入验证码!", text_ImgCode, 2000);
                    text_ImgCode.Focus();
                    return;
                }
                try
                {
                    var Path1 = "";
                    var Path2 = "";
                    var Path3 = "";
                    var Path4 = "";
                    // Each remembered field is encoded alone, and then the comma-joined line is
                    // encoded again. Remembering only the user gives "encUser,,encCorp";
                    // remembering nothing gives ",,", which deletes the file instead.
                    if (chk_Remember.Checked)
                    {
                        Path2 = bll_Dec.DESEnCode(text_OpLoginname.Caption.Trim());
                        Path4 = bll_Dec.DESEnCode(text_CorpCode.Caption.Trim());
                    }
                    if (chk_Remember_Pwd.Checked)
                    {
                        Path3 = bll_Dec.DESEnCode(text_OpPass.Caption.Trim());
                    }
                    Path1 = Path2 + "," + Path3 + "," + Path4;
                    if (Path1 != ",,")
                    {
                        FileStream fs = null;
                        StreamWriter sw = null;
                        // FileMode.Create truncates an existing file. A missing Data folder
                        // throws, the catch below logs it, and login still goes ahead.
                        fs = new FileStream(strLoginUserPath, FileMode.Create, FileAccess.Write);
                        sw = new StreamWriter(fs, Encoding.Default);
                        sw.WriteLine(bll_Dec.DESEnCode(Path1));
                        sw.Flush();
                        sw.Close();
                        fs.Close();
                    }
                    else
                    {
                        if (File.Exists(strLoginUserPath))
                        {
                            File.Delete(strLoginUserPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.log.AddErrorLog("MonitorClient.Exe.frmLogin.btnLogin_Click", ex.Message);
                }
                // The form hides, and FormLoading gets the trimmed inputs and a reference to this
                // form. ShowDialog blocks here until ShowThis, involeUpExe or FormMain's load
                // closes it.
                Hide();
                frmLoading = new FormLoading();
                frmLoading.strOpLoginname = text_OpLoginname.Caption.Trim();
                frmLoading.strOpPass = text_OpPass.Caption.Trim();
                frmLoading.strCorpCode = text_CorpCode.Caption.Trim();
                frmLoading.strImgCode = text_ImgCode.Caption.Trim();
                frmLoading.FrmLogin = this;
                frmLoading.ShowDialog();
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.btnLogin_Click", ex.Message);
            }
        }

        /// <summary>
        /// This runs on the UI thread for LoginSucceed. FormMain receives the loading form, which
        /// it closes in its Load handler, and this form, which stays hidden.
        /// </summary>
        public void ShowfrmMain(object obj)
        {
            try
            {
                FrmMain = new FormMain();
                FrmMain.frmLoading = frmLoading;
                FrmMain.frmLogin = this;
                FrmMain.Show();
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.ShowfrmMain", ex.Message);
            }
        }

        public void ShowThis(object obj)
        {
            try
            {
                // On failure the loading dialog closes, this form returns, and a new captcha is
                // requested. The error text is shown, and the used captcha input is cleared.
                frmLoading.ShowClosingMsg = false;
                frmLoading.Close();
                Show();
                WindowState = FormWindowState.Normal;
                // sender and e are not read by the click handler, so nulls are fine; the call only
                // starts a fresh fetch thread.
                pictureBox_ImgCode_Click(null, null); //重新获取随机校验码
                MessageBoxEx.Show(obj.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                text_ImgCode.Caption = ""; //清空校验码文本输入框
                text_ImgCode.Focus(); //获取光标
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.ShowThis", ex.Message);
            }
        }

        private void showMessageMox(object obj)
        {
            try
            {
                // The error is shown modally first. Application.Exit then asks all forms to close,
                // so the process ends once the user dismisses the box.
                MessageBoxEx.Show(obj.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                Close();
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.showMessageMox", ex.Message);
            }
        }

        private void GetSystemRepeat()
        {
            try
            {
                var setuVariable = new clsLogin();
                // When clsLogin.detectionSystemRepeat reports a running client, the fixed message
                // goes through showMessageMox, which exits the application. Invoke needs this
                // form's handle to exist.
                if (setuVariable.detectionSystemRepeat())
                {
                    try
                    {
                        Invoke(new InvokeForm(showMessageMox), "客户端已在运行中!请不要重复运行!");
                        return;
                    }
                    catch (Exception ex)
                    {
                        this.log.AddErrorLog("MonitorClient.Exe.frmLogin.GetSystemRepeat", ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.GetSystemRepeat", ex.Message);
            }
        }
        public void ShowPasswordReSet(object obj)
        {
            try
            {
                // Any exception from the reset dialog is discarded without logging.
                var formResetPassword = new FormResetPassword();
                formResetPassword.ShowDialog();
            }
            catch (Exception)
            {

            }

        }
        #endregion

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // FormClosed does not fire for Hide(), so hiding this form during login keeps the
                // application running. Only a real close ends the message loop.
                Application.ExitThread();
                Application.Exit();
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.frmLogin_FormClosed", ex.Message);
            }
        }

        /// <summary>
        /// 记住密码复选框
        /// </summary>
        private void chk_Remember_Pwd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Remembering the password forces remembering the user and locks that box.
                // Unticking the password unlocks the box but leaves it ticked.
                if (chk_Remember_Pwd.Checked)
                {
                    chk_Remember.Checked = true;
                    chk_Remember.Enabled = false;
                }
                else
                {
                    chk_Remember.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.chk_Remember_Pwd_CheckedChanged", ex.Message);
            }
        }

        /// <summary>
        /// 配置服务器参数
        /// </summary>
        private void llb_ConfigServer_Click(object sender, EventArgs e)
        {
            // The server settings dialog is modal. It is not wrapped in try, so its exceptions are
            // not logged here.
            var frm = new FormConfigServer();
            frm.ShowDialog();
        }

        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A Yes calls Environment.Exit(0), which ends the process at once, so the two
                // lines after it never run. A No sets e.Cancel and keeps the form open.
                // Application.Exit calls also raise this event and face the same prompt.
                if (MessageBoxEx.Show("确定要放弃登录吗？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    Environment.Exit(0);
                    Application.Exit();
                    Close();
                }
                else
                { 
                    e.Cancel = true;
                }
                
            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmLogin.CloseExe", ex.Message);
            }
        }

        private void FormLogin_Resize(object sender, EventArgs e)
        {
            // The proportions saved in Tag by the constructor are used to rescale the controls to
            // the new size.
            FormResize.SetControlSize(Tag, this);
        }
    }
}
