/*
 * Hosts the main window of the truck inspection client: a header strip of image buttons and
 * tab-style radio buttons above a panel holding one shared UCAsyncValidateVehicle control, which
 * is switched between in-service mode and new-vehicle mode. Once the form is shown, IniView picks
 * the mode from the ConstControl flags, and the radio buttons call the same handlers. Network
 * events swap the link icon. A USB key change closes child forms, reads the key's user list and,
 * if the logged-in certificate is missing, hides this form and shows FormLogin modally. While that
 * dialog is open, ConstControl.LoginChange refreshes the user name and mode; a cancelled login
 * exits the application.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxXTXAppCOMLib;
using MonitorClient.ComponentUI;
using TruckMonitor.Business;
using TruckMonitor.Data;
using ConstControl = TruckMonitor.Data.ConstControl;
using TruckMonitor.Entity;
using TruckMonitor.Log;
using TruckMonitor.Properties;
using TruckMonitor.SyncData;

namespace TruckMonitor
{
    public class FormMain : FormEx
    {
        /// <summary>
        /// One validation control serves both modes. Whichever menu handler runs first creates it;
        /// later calls only set IsNewVehicle and bring it to front. It stays null when both feature
        /// flags are "0" (IniView then hides pnlMain), so ShowLoginFrm, TSMI_SyncData_Click and
        /// inc_LoginChange check it for null first.
        /// </summary>
        private UCAsyncValidateVehicle ucVehicleValidiate;
        private string strMsg = string.Empty;

        public FormMain()
        {
            InitializeComponent();
            ToolTip.Active = true;
            lblLink.MouseHover += lblLink_MouseHover;
            // Double buffering with full-paint-in-WM_PAINT reduces flicker when the custom header
            // and panels repaint on resize.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer
                         | ControlStyles.ResizeRedraw
                         | ControlStyles.AllPaintingInWmPaint, true);
            // Centres on the virtual screen, which spans all monitors; for example, a 3840-wide
            // desktop and a 1024-wide form give Left = (3840 - 1024) / 2 = 1408.
            Rectangle rectangle = SystemInformation.VirtualScreen;
            int width = rectangle.Width;
            int height = rectangle.Height;

            Top = (height - Height) / 2;
            Left = (width - Width) / 2;

            // Each array is ordered idle image, highlight image, then an optional background.
            // bt_exit passes only two, so it never gets the stretched background.
            AddBtnEvent(bt_upd, new[] { Resources.upd1, Resources.upd2, Resources.bgck });
            AddBtnEvent(bt_sync, new[] { Resources.syn1, Resources.syn2, Resources.bgck });
            AddBtnEvent(bt_exit, new[] { Resources.exit2, Resources.exit1 });
            AddRbtEvent(rbt_ol, new[] { Resources.ol1, Resources.ol2, Resources.bgck });
            AddRbtEvent(rbt_nc, new[] { Resources.nc1, Resources.nc2, Resources.bgck });
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll")]
        private static extern bool DestroyWindow(IntPtr hWnd);

        /// <summary>
        /// image[0] is the idle look and image[1] the hover look. MouseDown drops back to image[0]
        /// to look pressed, and MouseUp restores image[1] because the cursor is still over the
        /// button. The array needs at least two entries.
        /// </summary>
        private void AddBtnEvent(Button btn, Image[] image)
        {
            btn.MouseEnter += (sender, e) =>
            {
                ((Button)sender).Image = image[1];
                ((Button)sender).FlatAppearance.MouseDownBackColor = Color.Transparent;
                ((Button)sender).FlatAppearance.MouseOverBackColor = Color.Transparent;
                ((Button)sender).BackColor = Color.Transparent;
                if (image.Length > 2)
                {
                    ((Button)sender).BackgroundImage = image[2];
                    ((Button)sender).BackgroundImageLayout = ImageLayout.Stretch;
                }
            };
            btn.MouseLeave += (sender, e) =>
            {
                ((Button)sender).Image = image[0];
                ((Button)sender).BackgroundImage = null;
                ((Button)sender).BackColor = Color.Transparent;
            };
            btn.MouseDown += (sender, e) =>
            {
                ((Button)sender).Image = image[0];
                ((Button)sender).FlatAppearance.MouseDownBackColor = Color.Transparent;
                ((Button)sender).FlatAppearance.MouseOverBackColor = Color.Transparent;
                ((Button)sender).BackColor = Color.Transparent;
                if (image.Length > 2)
                {
                    ((Button)sender).BackgroundImage = image[2];
                    ((Button)sender).BackgroundImageLayout = ImageLayout.Stretch;
                }
            };
            btn.MouseUp += (sender, e) =>
            {
                ((Button)sender).Image = image[1];
            };
        }

        /// <summary>
        /// Unlike plain buttons, MouseLeave and CheckedChanged look at Checked, so the selected tab
        /// keeps its highlight after the cursor leaves. The checked path reads image[2] without a
        /// length check, so radio buttons need three images.
        /// </summary>
        private void AddRbtEvent(RadioButton rbt, Image[] image)
        {
            rbt.MouseEnter += (sender, e) =>
            {
                if (image.Length > 2)
                {
                    ((RadioButton)sender).BackgroundImage = image[2];
                }
            };
            rbt.MouseLeave += (sender, e) =>
            {
                if (rbt.Checked)
                {
                    ((RadioButton)sender).Image = image[1];
                    ((RadioButton)sender).BackgroundImage = image[2];
                }
                else
                {
                    ((RadioButton)sender).Image = image[0];
                    ((RadioButton)sender).BackgroundImage = null;
                }
            };
            rbt.CheckedChanged += (sender, e) =>
            {
                if (rbt.Checked)
                {
                    ((RadioButton)sender).Image = image[1];
                    ((RadioButton)sender).BackgroundImage = image[2];
                }
                else
                {
                    ((RadioButton)sender).Image = image[0];
                    ((RadioButton)sender).BackgroundImage = null;
                }
            };
        }

        /// <summary>
        /// When both flags are nonzero, the online handler runs first and the new-vehicle handler
        /// second, so the final mode is new-vehicle with rbt_nc checked. When both are "0", no
        /// validation control is created and the panel is hidden.
        /// </summary>
        private void IniView()
        {
            if (ConstControl.UseVehicleFun != "0")
            {
                menuItemOnLine_Click(null, null);
            }
            if (ConstControl.NewVehicleFun != "0")
            {
                menuItemNew_Click(null, null);
            }
            if (ConstControl.NewVehicleFun == "0" && ConstControl.UseVehicleFun == "0")
            {
                pnlMain.Visible = false;
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                lblUserName.Text = ConstControl.OpName;

                // The subscription stays for the form's lifetime; the handler itself marshals to
                // the UI thread.
                NetStatusNotice.NetConnectedChange += ComitNotice_NetConnectedChange;
                lblUserName.MouseHover += new EventHandler(lblUserName_MouseHover);
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
            }
        }

        private void lblUserName_MouseHover(object sender, EventArgs e)
        {
            // The shared ToolTip is replaced on every hover, so only the hovered label's text
            // stays registered.
            ToolTip.Dispose();
            ToolTip = new ToolTip();
            ToolTip.ShowAlways = true;
            ToolTip.SetToolTip(lblUserName, lblUserName.Text);
        }

        private void ComitNotice_NetConnectedChange(Boolean conn)
        {
            // The status event may come from another thread, so the icon change runs through
            // Invoke. Tag records the state as "1" or "0" for lblLink_MouseHover.
            this.Invoke(new MethodInvoker(() =>
            {
                if (conn)
                {
                    lblLink.Image = Resources.link;
                    lblLink.Tag = "1";
                }
                else
                {
                    lblLink.Image = Resources.unlink;
                    lblLink.Tag = "0";
                    // Shows the warning tip for 10000 ms.
                    messageTip1.Show("当前网络不稳定，您的操作可能无法及时完成", 10000);
                }
            }));
        }

        private void lblLink_MouseHover(object sender, EventArgs e)
        {
            ToolTip.Dispose();
            ToolTip = new ToolTip();
            ToolTip.ShowAlways = true;
            // Only a Tag of "0" shows the disconnected text. Any other value, including the null
            // Tag before the first status event, shows the connected text.
            if (lblLink.Tag == "0")
            {
                ToolTip.SetToolTip(lblLink, "网络已断开");
            }
            else
            {
                ToolTip.SetToolTip(lblLink, "网络已连接");
            }
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so pnlMain already has its laid-out size when the
            // control copies Height and Width from it.
            IniView();
        }

        private void menuItemOnLine_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            try
            {
                if (ucVehicleValidiate == null)
                {
                    ucVehicleValidiate = new UCAsyncValidateVehicle();
                    ucVehicleValidiate.Height = pnlMain.Height;
                    ucVehicleValidiate.Width = pnlMain.Width;
                    ucVehicleValidiate.Left = 0;
                    ucVehicleValidiate.Top = 0;
                    // Anchoring on all four sides keeps the explicitly sized control resizing with
                    // pnlMain.
                    ucVehicleValidiate.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    pnlMain.Controls.Add(ucVehicleValidiate);
                }
                ucVehicleValidiate.IsNewVehicle = false;

                ucVehicleValidiate.BringToFront();
                // Setting Checked also fires the CheckedChanged handler from AddRbtEvent, which
                // swaps the tab images; the radio group unchecks rbt_nc.
                rbt_ol.Checked = true;
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
            }
            this.ResumeLayout(true);
        }

        private void menuItemNew_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            try
            {
                if (ucVehicleValidiate == null)
                {
                    ucVehicleValidiate = new UCAsyncValidateVehicle();
                    // When the control is created here, it fills the panel by docking instead of
                    // explicit size and anchors.
                    ucVehicleValidiate.Dock = DockStyle.Fill;
                    this.pnlMain.Controls.Add(ucVehicleValidiate);
                }
                ucVehicleValidiate.IsNewVehicle = true;
                ucVehicleValidiate.BringToFront();
                rbt_nc.Checked = true;
                this.Invalidate();
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
            }
            this.ResumeLayout(true);
        }

        private void axXTXApp1_OnUsbkeyChange(object sender, EventArgs e)
        {
            try
            {
                // Child forms are closed before the key is inspected, so no report or detail
                // window stays open for a user who may be replaced.
                closeforms();
                ArrayList arrCertID = new ArrayList();
                ArrayList arrUserName = new ArrayList();
                // With no UKey configured, a key change only closes the child forms.
                if (!String.IsNullOrEmpty(ConstControl.UKey))
                {
                    String strUserList = axXTXApp1.SOF_GetUserList();
                    // An empty user list means no usable key is present; the login dialog is shown
                    // unless a FormLogin is already open.
                    if (String.IsNullOrEmpty(strUserList))
                    {
                        Boolean bLogFormOpened = false;
                        foreach (Object item in Application.OpenForms)
                        {
                            if (item is FormLogin) bLogFormOpened = true;
                        }
                        if (!bLogFormOpened)
                        {
                            ShowLoginFrm();
                        }
                        return;
                    }
                    // Entries have the form name||cert&&& repeated; for example,
                    // "A||C1&&&B||C2&&&" yields names A and B with certificates C1 and C2. A list
                    // not ending in &&& makes IndexOf return -1, Substring throws, and the
                    // exception is logged below.
                    while (strUserList != "")
                    {
                        String UserName = strUserList.Substring(0, strUserList.IndexOf("||"));
                        String Temp = strUserList.Substring(strUserList.IndexOf("||") + 2);
                        String User_Cert = Temp.Substring(0, Temp.IndexOf("&&&"));
                        strUserList = Temp.Substring(Temp.IndexOf("&&&") + 3);
                        arrCertID.Add(User_Cert);
                        arrUserName.Add(UserName);
                    }
                    // Closes any top-level window carrying this exact title.
                    try
                    {
                        IntPtr hWnd = FindWindow(null, "UKEY 提示");
                        if (hWnd != IntPtr.Zero)
                            DestroyWindow(hWnd);
                    }
                    catch (TypeLoadException)
                    {
                        // no user32 (Mono): the key driver shows no such window there
                    }

                    // Login is forced only when the current CertID is absent from the key.
                    // Re-inserting a key that holds the same certificate keeps the session.
                    if (!arrCertID.Contains(ConstControl.CertID))
                    {
                        Boolean bLogFormOpened = false;
                        foreach (Object item in Application.OpenForms)
                        {
                            if (item is FormLogin) bLogFormOpened = true;
                        }
                        if (!bLogFormOpened)
                        {
                            ShowLoginFrm();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The confirmation appears only while the form is visible. When it is hidden, for
            // example during Application.Exit after a cancelled login, closing goes straight to
            // shutdown.
            if (Visible)
            {
                if (MessageBoxEx.Show("即将关闭货运平台审车客户端", "询问", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    base.OnClosing(e);
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            try
            {
                // The SQLite connection is closed before the process is killed. Kill ends
                // everything, so nothing after it runs, and failures here are swallowed.
                ConstControl.SQLITE_CONNECTION.Close();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch
            {

            }
        }

        private void tsmi_update_Click(object sender, EventArgs e)
        {
            VersionChecker.ManualCheck();
        }

        private void TSMI_SyncData_Click(object sender, EventArgs e)
        {
            SyncDataFrm formSynData = new SyncDataFrm();
            formSynData.Owner = this;
            // ShowDialog blocks until the sync window closes, and only then is the list re-queried
            // with ReSearch.
            formSynData.ShowDialog();
            if (ucVehicleValidiate != null)
            {
                ucVehicleValidiate.ReSearch();
            }
        }

        private void TSMI_logOut_Click(object sender, EventArgs e)
        {
            // The exit button returns to the login dialog; only a cancelled login ends the
            // application.
            if (MessageBoxEx.Show("即将退出货运平台审车客户端？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            ShowLoginFrm();
        }

        private void ShowLoginFrm()
        {
            FormLogin flsLogin = new FormLogin();
            // LoginChange is subscribed only while the modal dialog runs, so a login made inside
            // it refreshes this form. The handler is detached afterwards on both the OK path and
            // the exit path.
            ConstControl.LoginChange += inc_LoginChange;

            Hide();
            // Clears the validation control so the previous user's data is not shown again after
            // re-login.
            if (ucVehicleValidiate != null)
            {
                ucVehicleValidiate.Clear();
            }
            if (flsLogin.ShowDialog() == DialogResult.OK)
            {
                Show();
            }
            else
            {
                Application.Exit();
            }
            ConstControl.LoginChange -= inc_LoginChange;
        }

        /// <summary>
        /// The first pass only hides forms and remembers the last one of each type, because closing
        /// a form inside the foreach would change Application.OpenForms during enumeration. Setting
        /// DialogResult to Cancel before Close gives any ShowDialog caller a Cancel result.
        /// </summary>
        private void closeforms()
        {
            FormReport frmReport = null;
            FormVehicleDBDetail frmDetail = null;
            FormAsyncValidateVehicle frm=null;
            foreach (Object item in Application.OpenForms)
            {
                if (item is FormVehicleDBDetail)
                {
                    frmDetail = item as FormVehicleDBDetail;
                    frmDetail.Hide();
                }
                if (item is FormReport)
                {
                    frmReport = item as FormReport;
                    frmReport.Hide();
                }
                if (item is FormAsyncValidateVehicle)
                {
                    frm = item as FormAsyncValidateVehicle;
                    frm.Hide();
                }
            }
            try
            {
                if (frmReport != null)
                {
                    frmReport.DialogResult = DialogResult.Cancel;
                    frmReport.Close();
                }
                if (frmDetail != null)
                {
                    frmDetail.DialogResult = DialogResult.Cancel;
                    frmDetail.Close();
                }
                if (frm != null)
                {
                    frm.DialogResult = DialogResult.Cancel;
                    frm.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs through Invoke because the event may be raised off the UI thread. It applies the
        /// new user's audit rights and reruns IniView inside suspended layout, so the mode switch
        /// redraws once.
        /// </summary>
        private void inc_LoginChange()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                lblUserName.Text = ConstControl.OpName;
                UCAsyncValidateVehicle uc = this.ucVehicleValidiate;
                if (uc != null)
                {
                    uc.SuspendLayout();
                    uc.ShowAuditFun(ConstControl.AuditFun);
                }
                IniView();
                if (uc != null)
                {
                    uc.ResumeLayout(true);
                }
            }));
        }

        private delegate void InvokeHandle();

        private static int INT_UPGRADE_ROWS = 2000;

        private IContainer components;
        private PanelEx pnlMain;
        private Label lblUserName;
        private AxXTXApp axXTXApp1;
        private PanelEx panelEx2;
        private Panel panel1;
        private RadioButton rbt_ol;
        private RadioButton rbt_nc;
        private Label label1;
        private Button bt_exit;
        private Button bt_sync;
        private Button bt_upd;
        private MessageTip messageTip1;
        private Label lblLink;

        /// <summary>
        /// The ActiveX key control is invisible but wired to OnUsbkeyChange. The header controls
        /// dock left in reverse order of addition, so panel1, rbt_ol, rbt_nc, bt_upd and bt_sync
        /// line up from the left.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            this.pnlMain = new PanelEx();
            this.messageTip1 = new MessageTip();
            this.axXTXApp1 = new AxXTXApp();
            this.panelEx2 = new PanelEx();
            this.bt_sync = new Button();
            this.bt_upd = new Button();
            this.bt_exit = new Button();
            this.label1 = new Label();
            this.rbt_nc = new RadioButton();
            this.rbt_ol = new RadioButton();
            this.panel1 = new Panel();
            this.lblUserName = new Label();
            this.lblLink = new Label();
            ((ISupportInitialize)(this.axXTXApp1)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlMain.BackColor = Color.FromArgb(250, 250, 250);
            this.pnlMain.BackColor2 = Color.Transparent;
            this.pnlMain.BorderColor = Color.Empty;
            this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMain.Curvature = 1;
            this.pnlMain.Location = new Point(3, 115);
            this.pnlMain.Margin = new Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(1017, 460);
            this.pnlMain.TabIndex = 3;
            // 
            // messageTip1
            // 
            this.messageTip1.BackColor = Color.FromArgb(255, 220, 220);
            this.messageTip1.BackgroundImageLayout = ImageLayout.None;
            this.messageTip1.Location = new Point(10, 118);
            this.messageTip1.Name = "messageTip1";
            this.messageTip1.Size = new Size(353, 25);
            this.messageTip1.TabIndex = 0;
            this.messageTip1.Visible = false;
            // 
            // axXTXApp1
            // 
            this.axXTXApp1.Enabled = true;
            this.axXTXApp1.Location = new Point(727, 683);
            this.axXTXApp1.Name = "axXTXApp1";
            this.axXTXApp1.OcxState = ((AxHost.State)(resources.GetObject("axXTXApp1.OcxState")));
            this.axXTXApp1.Size = new Size(192, 192);
            this.axXTXApp1.TabIndex = 12;
            this.axXTXApp1.Visible = false;
            this.axXTXApp1.OnUsbkeyChange += new EventHandler(this.axXTXApp1_OnUsbkeyChange);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelEx2.BackColor = Color.FromArgb(96, 99, 102);
            this.panelEx2.BackColor2 = Color.FromArgb(71, 75, 78);
            this.panelEx2.BackgroundImage = ((Image)(resources.GetObject("panelEx2.BackgroundImage")));
            this.panelEx2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panelEx2.BorderColor = Color.Empty;
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 0;
            this.panelEx2.Controls.Add(this.lblLink);
            this.panelEx2.Controls.Add(this.bt_sync);
            this.panelEx2.Controls.Add(this.bt_upd);
            this.panelEx2.Controls.Add(this.bt_exit);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Controls.Add(this.rbt_nc);
            this.panelEx2.Controls.Add(this.rbt_ol);
            this.panelEx2.Controls.Add(this.panel1);
            this.panelEx2.Controls.Add(this.lblUserName);
            this.panelEx2.GradientMode = LinearGradientMode.Vertical;
            this.panelEx2.Location = new Point(1, 49);
            this.panelEx2.Margin = new Padding(0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1022, 67);
            this.panelEx2.TabIndex = 0;
            // 
            // bt_sync
            // 
            this.bt_sync.BackgroundImage = Resources.syn1;
            this.bt_sync.Dock = DockStyle.Left;
            this.bt_sync.FlatAppearance.BorderSize = 0;
            this.bt_sync.FlatStyle = FlatStyle.Flat;
            this.bt_sync.Location = new Point(330, 0);
            this.bt_sync.Name = "bt_sync";
            this.bt_sync.Size = new Size(75, 67);
            this.bt_sync.TabIndex = 26;
            this.bt_sync.UseVisualStyleBackColor = false;
            this.bt_sync.Click += new EventHandler(this.TSMI_SyncData_Click);
            // 
            // bt_upd
            // 
            this.bt_upd.Dock = DockStyle.Left;
            this.bt_upd.FlatAppearance.BorderSize = 0;
            this.bt_upd.FlatStyle = FlatStyle.Flat;
            this.bt_upd.Image = Resources.upd1;
            this.bt_upd.Location = new Point(255, 0);
            this.bt_upd.Name = "bt_upd";
            this.bt_upd.Size = new Size(75, 67);
            this.bt_upd.TabIndex = 25;
            this.bt_upd.UseVisualStyleBackColor = true;
            this.bt_upd.Click += new EventHandler(this.tsmi_update_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_exit.BackgroundImageLayout = ImageLayout.Center;
            this.bt_exit.FlatAppearance.BorderSize = 0;
            this.bt_exit.FlatStyle = FlatStyle.Flat;
            this.bt_exit.Image = Resources.exit2;
            this.bt_exit.Location = new Point(868, 36);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new Size(59, 28);
            this.bt_exit.TabIndex = 24;
            this.bt_exit.UseVisualStyleBackColor = true;
            this.bt_exit.Click += new EventHandler(this.TSMI_logOut_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("宋体", 14F);
            this.label1.Image = ((Image)(resources.GetObject("label1.Image")));
            this.label1.Location = new Point(872, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(24, 28);
            this.label1.TabIndex = 23;
            this.label1.Text = "    ";
            // 
            // rbt_nc
            // 
            this.rbt_nc.Appearance = Appearance.Button;
            this.rbt_nc.Dock = DockStyle.Left;
            this.rbt_nc.FlatAppearance.BorderSize = 0;
            this.rbt_nc.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.rbt_nc.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.rbt_nc.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.rbt_nc.FlatStyle = FlatStyle.Flat;
            this.rbt_nc.Image = Resources.nc1;
            this.rbt_nc.Location = new Point(135, 0);
            this.rbt_nc.Margin = new Padding(0);
            this.rbt_nc.Name = "rbt_nc";
            this.rbt_nc.Size = new Size(120, 67);
            this.rbt_nc.TabIndex = 20;
            this.rbt_nc.TabStop = true;
            this.rbt_nc.UseVisualStyleBackColor = true;
            this.rbt_nc.Click += new EventHandler(this.menuItemNew_Click);
            // 
            // rbt_ol
            // 
            this.rbt_ol.Appearance = Appearance.Button;
            this.rbt_ol.Dock = DockStyle.Left;
            this.rbt_ol.FlatAppearance.BorderSize = 0;
            this.rbt_ol.FlatStyle = FlatStyle.Flat;
            this.rbt_ol.Image = Resources.ol1;
            this.rbt_ol.Location = new Point(10, 0);
            this.rbt_ol.Margin = new Padding(0);
            this.rbt_ol.Name = "rbt_ol";
            this.rbt_ol.Size = new Size(125, 67);
            this.rbt_ol.TabIndex = 19;
            this.rbt_ol.TabStop = true;
            this.rbt_ol.UseVisualStyleBackColor = false;
            this.rbt_ol.Click += new EventHandler(this.menuItemOnLine_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(10, 67);
            this.panel1.TabIndex = 15;
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = Color.Transparent;
            this.lblUserName.ForeColor = Color.White;
            this.lblUserName.Location = new Point(896, 16);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new Size(0, 12);
            this.lblUserName.TabIndex = 10;
            // 
            // lblLink
            // 
            this.lblLink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLink.BackColor = Color.Transparent;
            this.lblLink.Font = new Font("宋体", 14F);
            this.lblLink.Image = Resources.link;
            this.lblLink.Location = new Point(954, 36);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new Size(24, 28);
            this.lblLink.TabIndex = 27;
            this.lblLink.Text = "    ";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(230, 238, 248);
            this.ClientSize = new Size(1024, 579);
            this.Controls.Add(this.messageTip1);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.axXTXApp1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(0, 0);
            this.MaximumSize = new Size(0, 0);
            this.MinimumSize = new Size(850, 340);
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "货运公共平台客户端v1.0";
            this.TextFont = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TextForeColor = Color.White;
            this.TextShadowColor = Color.DimGray;
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new EventHandler(this.FormMain_Load);
            this.Shown += new EventHandler(this.FormMain_Shown);
            ((ISupportInitialize)(this.axXTXApp1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
