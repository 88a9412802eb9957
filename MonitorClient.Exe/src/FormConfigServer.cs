/*
 * Loads the saved server settings into a dialog's text boxes, checks them when confirmed, and
 * writes them back to the encrypted system config file before restarting the program. The load
 * handler and the OK handler both use SplitUrl to break the Action URL into host, folder and port,
 * and they share the three action fields below. Values the dialog does not edit are read from
 * clsSysConfig and written back unchanged, so the saved file keeps all twelve fields.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using MonitorClient.ComponentUI;
using MonitorClient.BLL;
using MonitorClient.Skin;
using MonitorClient.Model;

namespace MonitorClient.Exe
{
    public partial class FormConfigServer : FormEx
    {
        //加密解密类
        clsDEC dec = new clsDEC();
        private clsBitmapRegion clsBit = new clsBitmapRegion();

        /// <summary>
        /// SplitUrl fills these three fields on load and again on OK; the saved Action URL takes
        /// its port from the port box, not from actionPort.
        /// </summary>
        private string actionAddress = string.Empty;
        private string actionFolder = string.Empty;
        private int actionPort;

        public FormConfigServer()
        {
            InitializeComponent();

            this.btn_OK.Init();
        }

        #region 窗体加载事件
        private void frmConfigServer_Load(object sender, EventArgs e)
        {
            SplitUrl(clsSysConfig._actionUrl, out actionAddress, out actionFolder, out actionPort);

            if (!string.IsNullOrEmpty(actionFolder))
            {
                txt_actionUrl.Caption = string.Format("{0}/{1}", actionAddress, actionFolder);
            }
            else
            {
                txt_actionUrl.Caption = actionAddress;
            }
            this.txt_actionPort.Caption = actionPort.ToString();

            this.txt_SocketIP.Caption = clsSysConfig._SocketIP;
            this.txt_SocketPort.Caption = clsSysConfig._SocketPort.ToString();

            string[] stemp = clsSysConfig._MultimediaUrl.Split(':');
            if (stemp.Length == 3)
            {
                this.txt_MultimediaUrl.Caption = stemp[1].Replace("//", "");
                this.txt_MultimediaPort.Caption = stemp[2].Replace("/", "");
            }
            else
            {
                this.txt_MultimediaUrl.Caption = clsSysConfig._MultimediaUrl.Replace("https://", "").Replace("/", "");
                this.txt_MultimediaPort.Caption = "80";
            }

            // Only the scheme is removed, so the host, port and path stay together in one box.
            this.txtLogUrl.Caption = clsSysConfig.LogActionUrl.Replace("https://", "");
        }
        #endregion

        #region 确定按钮事件
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in tab order; the first empty box gets a two-second tooltip and
                // the focus, and nothing is saved.
                if (this.txt_actionUrl.Caption.Trim() == "")
                {
                    toolTip_Message.Show("请输入Action服务地址!", this.txt_actionUrl, 2000);
                    this.txt_actionUrl.Focus();
                    return;
                }
                if (this.txt_actionPort.Caption.Trim() == "")
                {
                    toolTip_Message.Show("请输入Action服务端口!", this.txt_actionPort, 2000);
                    this.txt_actionPort.Focus();
                    return;
                }
                if (this.txt_SocketIP.Caption.Trim() == "")
                {
                    toolTip_Message.Show("请输入实时服务地址!", this.txt_SocketIP, 2000);
                    this.txt_SocketIP.Focus();
                    return;
                }
                if (this.txt_SocketPort.Caption.Trim() == "")
                {
                    toolTip_Message.Show("请输入实时服务端口!", this.txt_SocketPort,2000);
                    this.txt_SocketPort.Focus();
                    return;
                }

                if (this.txt_MultimediaUrl.Caption.Trim() == "")
                {
                    toolTip_Message.Show("请输入多媒体服务地址!", this.txt_MultimediaUrl, 2000);
                    this.txt_MultimediaUrl.Focus();
                    return;
                }
                if (this.txt_MultimediaPort.Caption.Trim() == "")
                {
                    toolTip_Message.Show("请输入多媒体服务端口!", this.txt_MultimediaPort, 2000);
                    this.txt_MultimediaPort.Focus();
                    return;
                }

                if (this.txtLogUrl.Caption.Trim() == "")
                {
                    toolTip_Message.Show("请输入日志服务地址!", this.txtLogUrl, 2000);
                    this.txtLogUrl.Focus();
                    return;
                }

                DialogResult d = MessageBoxEx.Show("确定要修改服务器配置信息吗？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {

                    // The URL box may still hold a port or a path. SplitUrl keeps only the host
                    // and folder from it, so the port typed in the URL box is ignored.
                    SplitUrl(txt_actionUrl.Caption, out actionAddress, out actionFolder, out actionPort);
                    if (actionFolder.Length > 0 && !actionFolder.EndsWith("/"))
                    {
                        actionFolder += "/";
                    }
                    string str_Action = string.Format("http://{0}:{1}/{2}", actionAddress, txt_actionPort.Caption, actionFolder);
                    string str_ActionUrl = str_Action.Replace("http://", "https://");
                    string str_SocketIP = this.txt_SocketIP.Caption.Trim();
                    string str_SocketPort = this.txt_SocketPort.Caption.Trim();
                    string str_MultimediaUrl = "https://" + this.txt_MultimediaUrl.Caption.Trim() + ":" + this.txt_MultimediaPort.Caption.Trim() + "/";
                    string str_log = "https://" + this.txtLogUrl.Caption.Trim();

                    // Each field is DES-encoded on its own and joined with '|', and then the whole
                    // string is encoded again. The order of the fields is the layout of the file.
                    string content = dec.DESEnCode(dec.DESEnCode(clsSysConfig._Version) + "|" + dec.DESEnCode(clsSysConfig._Gis) + "|" + dec.DESEnCode(str_ActionUrl) + "|" + dec.DESEnCode(clsSysConfig._statistiUrl) + "|" + dec.DESEnCode(str_SocketIP) + "|" + dec.DESEnCode(str_SocketPort) + "|" + dec.DESEnCode(str_MultimediaUrl) + "|" + dec.DESEnCode(clsSysConfig._exe_Type)
                        + "|" + dec.DESEnCode(clsSysConfig._DemoAccount) + "|" + dec.DESEnCode(str_log) + "|" + dec.DESEnCode(clsSysConfig.SYSTEM_LOGO_PATH) + "|" + dec.DESEnCode(clsSysConfig.SYSTEM_VEHICLE_MARK_TYPE));

                    // CreateText replaces any existing config file. If the write throws, the catch
                    // below shows the error and the program does not restart.
                    StreamWriter sw = System.IO.File.CreateText(clsSysConfig._systemConfigPath);
                    sw.Write(content); sw.Close();

                    MessageBoxEx.Show("修改服务器配置信息成功！点击确定系统将重新启动！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The settings take effect only through a restart: the running application is
                    // shut down and its own executable is started again.
                    base.Dispose(); Application.ExitThread(); Application.Exit();
                    this.Close(); Process.Start(Assembly.GetExecutingAssembly().Location);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void SplitUrl(string url, out string address, out string folder, out int port)
        {
            address = string.Empty;
            folder = string.Empty;
            // With no colon the port stays 80. With a colon and a port that does not parse,
            // TryParse sets it to 0. With more than one colon, address stays empty and port stays
            // 80.
            port = 80;

            string temp = url.Replace("https://", "");
            string[] arrTmp = temp.Split(new char[] { '/' });
            if (arrTmp.Length >= 1)
            {
                string[] arrTmp2 = arrTmp[0].Split(new char[] { ':' });
                if (arrTmp2.Length == 1)
                {
                    address = arrTmp2[0];
                    port = 80;
                }
                else if (arrTmp2.Length == 2)
                {
                    address = arrTmp2[0];
                    int.TryParse(arrTmp2[1], out port);
                }

                for (int i = 1; i < arrTmp.Length; i++)
                {
                    if (!string.IsNullOrEmpty(arrTmp[i]))
                    {
                        folder += arrTmp[i] + "/";
                    }
                }
            }
        }

        private void FormConfigServer_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown and not in Load, because in Load the controls cannot take
            // focus yet.
            this.txt_actionUrl.Focus();
        }

        private void ToolTip_Popup(object sender, PopupEventArgs e)
        {

        }
    }
}
