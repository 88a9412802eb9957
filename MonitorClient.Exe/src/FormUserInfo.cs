/*
 * Shows the signed-in operator's details in a fixed-size dialog: on Load it copies the login name,
 * personal name, unit and end time from static clsSysConfig fields into the labels and turns the
 * type code into a role text, and the close button just closes the form.
 */
using System;
using System.Windows.Forms;
using MonitorClient.Skin.Properties;
using MonitorClient.ComponentUI;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.Log;

namespace MonitorClient.Exe
{
    public partial class FormUserInfo : FormEx
    {
        operateLog log = new operateLog();
        public FormUserInfo()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because that is where the button is created.
            this.zjxLbutton1.Init();
        }

        private void frmUserInfo_Load(object sender, EventArgs e)
        {
            try
            {
                label_UserID.Text = "用户名：" + clsSysConfig._OpLoginname;
                // A code other than "0" to "4" matches no branch, so the label keeps its designer
                // text with nothing after the colon.
                if (clsSysConfig._opType == "0")
                {
                    label_UserTypes.Text = "用户类型：平台管理员";
                }
                else if (clsSysConfig._opType == "1")
                {
                    label_UserTypes.Text = "用户类型：企业用户";
                }

                if (clsSysConfig._opType == "2")
                {
                    label_UserTypes.Text = "用户类型：代理商用户";
                }

                if (clsSysConfig._opType == "3")
                {
                    label_UserTypes.Text = "用户类型：车厂用户";
                }
                if (clsSysConfig._opType == "4")
                {
                    label_UserTypes.Text = "用户类型：车主用户";
                }



                label_UserName.Text = "用户姓名：" + clsSysConfig._opName;
                label_UserUnits.Text = "所属单位：" + clsSysConfig._entName;
                label_FounderTime.Text = "有 效 期：" + clsSysConfig._opEndutc;
            }
            catch (Exception ex)
            {
                // Errors are only logged, so labels set before the failure show new text and the
                // rest keep their designer text.
                log.AddErrorLog("MonitorClient.Exe.frmUserInfo.frmUserInfo_Load", ex.Message);
            }
        }

        private void zjxLbutton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
