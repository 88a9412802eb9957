/*
 * Tests the USB-key login on the real FormLogin by setting the PIN box and clicking the login
 * button. The action URL and the key-validation URL list are pointed at the in-process Platform
 * server. The slot file in the test directory selects the expired-certificate case and is deleted
 * otherwise.
 */
using System.IO;
using System.Windows.Forms;
using TruckMonitor;
using Xunit;
using ConstControl = TruckMonitor.Data.ConstControl;

namespace Tests.Truck
{
    public class UkeyLoginTests
    {
        /// <summary>
        /// Writing "expired" to this file produces the expired-certificate refusal, and deleting it
        /// gives the normal case.
        /// </summary>
        static readonly string slotFile = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "UsbKey.slot");

        /// <summary>Logs in on FormLogin as a user does: PIN typed, 登录 clicked. Returns the message shown.</summary>
        static string Login(string pin, out DialogResult result)
        {
            string url = PlatformStandIn.Start();
            ConstControl.STR_ACTION_URL = url;
            // The list is cleared first so that the server's validation action is the only address
            // tried.
            ConstControl.STR_UKEY_URLS.Clear();
            ConstControl.STR_UKEY_URLS.Add(url + "userAction!ukeyValidate.action");
            using (var form = new FormLogin())
            {
                form.Show();
                // Find with true searches nested controls, and [0] expects the control to exist.
                Control notice = form.Controls.Find("lbl_notic", true)[0];
                form.Controls.Find("txtUKeyPwd", true)[0].Text = pin;
                ((Button)form.Controls.Find("bt_lgn", true)[0]).PerformClick();
                // DoEvents runs the messages the click queued before DialogResult and the notice
                // text are read.
                Application.DoEvents();
                result = form.DialogResult;
                return notice.Text;
            }
        }

        [Fact]
        public void UkeyLogin_RefusesWrongAndEmptyPin_ThenLogsInWithTheRightOne()
        {
            File.Delete(slotFile);
            DialogResult result;
            Assert.Contains("校验证书密码失败", Login("87654321", out result));
            Assert.NotEqual(DialogResult.OK, result);
            // An empty PIN gets the prompt text exactly and nothing else.
            Assert.Equal("请输入密码!", Login("", out result));
            Login("12345678", out result);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("张三", ConstControl.OpName);
            Assert.Equal("1", ConstControl.AuditFun);
        }

        [Fact]
        public void UkeyLogin_RefusesTheExpiredCertificate()
        {
            File.WriteAllText(slotFile, "expired");
            try
            {
                DialogResult result;
                Assert.Contains("超过了最后使用期限", Login("12345678", out result));
                Assert.NotEqual(DialogResult.OK, result);
            }
            finally
            {
                File.Delete(slotFile);
            }
        }
    }
}
