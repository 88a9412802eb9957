/*
 * Lets a user sign in with a USB key certificate. The ActiveX control axXTXApp1 lists the
 * certificates on inserted keys and fills two parallel lists whose order matches the CertName
 * drop-down, and the lists are rebuilt whenever a key is inserted or removed. Clicking login first
 * fetches challenge data from the first URL in ConstControl.STR_UKEY_URLS that yields an entity.
 * Login then checks the PIN, the certificate's validity window and the server's signature before
 * signing the challenge with the user's key. Errors are shown in lbl_notic; the host learns of
 * success through OnUkeyLogin and of exit through OnUKeyClose.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TruckMonitor.Data;
using ConstControl = TruckMonitor.Data.ConstControl;
using TruckMonitor.Entity;
using TruckMonitor.Business;
using MonitorClient.ComponentUI;
using TruckMonitor.Log;

namespace TruckMonitor
{
    public partial class UCUkeyLogin : UserControl
    {
        /// <summary>
        /// OID passed to SOF_GetCertInfoByOid; the value read from the user certificate under it
        /// becomes CerInfo.
        /// </summary>
        private static readonly string STR_EXTEND_INFORMATION = "2.16.840.1.113732.2";

        /// <summary>
        /// Set by Login from the user certificate's extension and read by OnUkeyLogin handlers,
        /// which are raised only when it is non-empty.
        /// </summary>
        public string CerInfo { get; set; }
        public event EventHandler OnUkeyLogin;
        public event EventHandler OnUKeyClose;

        /// <summary>
        /// Challenge from the server, set by btnUkeyLogin_Click before Login runs; Login reads its
        /// ServerCert, Random and SignedData, so it must be non-null by then.
        /// </summary>
        private UKeyValidateEntity ukeyValidateEntity;
        /// <summary>
        /// Connection IDs of the listed certificates; entry i matches m_CertNameList[i] and
        /// CertName item i, which is how GetCertID maps a selection to a key.
        /// </summary>
        System.Collections.ArrayList m_CertConnList = new System.Collections.ArrayList();
        System.Collections.ArrayList m_CertNameList = new System.Collections.ArrayList();
        /// <summary>
        /// CERT_UNIQUEID makes XTXAPP_GetCertDetail read the OID extension instead; the other two
        /// codes go to SOF_GetCertInfo and SOF_CheckValid parses their results as dates.
        /// </summary>
        private short CERT_UNIQUEID = 35;
        private short CERT_NOT_BEFORE = 11;
        private short CERT_NOT_AFTER = 12;

        public UCUkeyLogin()
        {
            InitializeComponent();
            // Runs after InitializeComponent because axXTXApp1 must exist before SOF_GetUserList
            // is called.
            InitUKeyUser();

            this.AddPwdEvent(this.txtUKeyPwd);
            try
            {
                // Shows the text after the first '=' of version.ini with a "V" prefix; with no '='
                // IndexOf returns -1, so the whole file is used. A missing file is only logged and
                // the designer's text stays.
                string str = File.ReadAllText("version.ini");
                this.lbl_ver.Text = "V" + str.Substring(str.IndexOf('=') + 1);
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        private void AddPwdEvent(TextBox txt)
        {
            // pnl_wm holds the placeholder label laid over the password box; it hides while the
            // box has focus and reappears on leaving only if nothing was typed.
            txt.GotFocus += (sender, e) => {
                this.pnl_wm.Visible = false;
            };
            txt.LostFocus += (sender, e) =>
            {
                if (string.IsNullOrEmpty(txt.Text))
                {
                    this.pnl_wm.Visible = true;
                }
            };
        }
        
        private void InitUKeyUser()
        {
            try
            {
                // Entries come as name||connection&&&, so "A||c1&&&B||c2&&&" splits into names A,
                // B and connections c1, c2; each pass removes one entry until the string is empty.
                string usrlist = axXTXApp1.SOF_GetUserList();
                string certName;
                string certConn;
                string tmp;

                while (usrlist != "")
                {
                    certName = usrlist.Substring(0, usrlist.IndexOf("||"));
                    tmp = usrlist.Substring(usrlist.IndexOf("||") + 2);
                    certConn = tmp.Substring(0, tmp.IndexOf("&&&"));
                    usrlist = tmp.Substring(tmp.IndexOf("&&&") + 3);

                    m_CertNameList.Add(certName);
                    m_CertConnList.Add(certConn);
                }
                // An empty list leaves the drop-down with no selection, so GetCertID later
                // receives -1 and shows the insert-key prompt.
                int count = m_CertNameList.Count;
                if (count != 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        CertName.Items.Add(m_CertNameList[i]);
                    }
                    CertName.SelectedIndex = 0;
                }
                else
                    lbl_notic.Text = "请插入您的USBKEY";
            }
            catch (Exception e)
            {
                // Any failure while reading or splitting the list is only logged.
                LogHelper.AddErrorLog(e.Message, e.StackTrace);
            }
        }

        private void axXTXApp1_OnUsbkeyChange(object sender, EventArgs e)
        {
            // Both lists are cleared first so their indexes stay aligned with the rebuilt
            // drop-down after a key is inserted or removed.
            m_CertNameList.Clear();
            m_CertConnList.Clear();
            CertName.Text = "";
            CertName.Items.Clear();
            string usrlist = axXTXApp1.SOF_GetUserList();
            string certName;
            string certConn;
            string tmp;
            while (usrlist != "")
            {
                certName = usrlist.Substring(0, usrlist.IndexOf("||"));
                tmp = usrlist.Substring(usrlist.IndexOf("||") + 2);
                certConn = tmp.Substring(0, tmp.IndexOf("&&&"));
                usrlist = tmp.Substring(tmp.IndexOf("&&&") + 3);

                m_CertNameList.Add(certName);
                m_CertConnList.Add(certConn);
            }
            CertName.Items.Clear();
            int count = m_CertNameList.Count;
            if (count != 0)
            {
                for (int i = 0; i < count; i++)
                {
                    CertName.Items.Add(m_CertNameList[i]);
                }
                CertName.SelectedIndex = 0;
                // Clears an earlier insert-key prompt once a certificate is found.
                lbl_notic.Text = "";
            }
            else
                lbl_notic.Text = "请插入您的USBKEY";
        }

        /// <summary>
        /// 登录
        /// </summary>
        private bool Login(string strCertID, string strPin)
        {
            // These input checks run before any key access, so an empty PIN or one outside 6-16
            // characters (5 rejected, 6 accepted) never reaches SOF_Login.
            if (strCertID == null || strCertID == "")
            {
                lbl_notic.Text = "请插入您的USBKEY";
                return false;
            }
            if (strPin == null || strPin == "")
            {
                lbl_notic.Text = "请输入密码!";
                return false;
            }

            if (strPin.Length < 6 || strPin.Length > 16)
            {
                lbl_notic.Text = "密码长度应该在6-16位之间!";
                return false;
            }
            bool bRet = axXTXApp1.SOF_Login(strCertID, strPin);
            if (!bRet)
            {
                // Retry count after a failed PIN: a positive value is shown as the remaining
                // tries, zero means the PIN is locked, and a negative value is treated as a system
                // error.
                int iSurPlusCount = axXTXApp1.SOF_GetPinRetryCount(strCertID);
                if (iSurPlusCount > 0)
                {
                    string strError = "校验证书密码失败!您还有" + iSurPlusCount.ToString() + "次机会重试";
                    lbl_notic.Text = strError;
                    return false;
                }
                else if (iSurPlusCount == 0)
                {
                    lbl_notic.Text = "您的证书密码已被锁死,请联系管理员进行解锁";
                    return false;
                }
                else
                {
                    lbl_notic.Text = "证书系统错误，请联系管理员"; ;
                    return false;
                }
            }

            string userCert = axXTXApp1.SOF_ExportUserCert(strCertID);
            if ((userCert == null) || (userCert == ""))
            {
                lbl_notic.Text = "获取用户信息失败，请确认插入U-key";
                return false;
            }

            //证书校验
            if (!SOF_CheckValid(userCert))
            {
                return false;
            }

            //验证证书签名
            bRet = axXTXApp1.SOF_VerifySignedData(ukeyValidateEntity.ServerCert, ukeyValidateEntity.Random, ukeyValidateEntity.SignedData);
            if (!bRet)
            {
                lbl_notic.Text = "证书系统错误，请联系管理员"; ;
                return false;
            }
            //签名
            string strUserSignedData = axXTXApp1.SOF_SignData(strCertID, ukeyValidateEntity.Random);
            if (string.IsNullOrEmpty(strUserSignedData))
            {
                lbl_notic.Text = "证书系统错误，请联系管理员"; ;
                return false;
            }

            // The host is told of success only when the certificate carries this extension;
            // ConstControl.CertID is set afterwards either way and the method returns true.
            CerInfo = axXTXApp1.SOF_GetCertInfoByOid(userCert, STR_EXTEND_INFORMATION);
            if (!string.IsNullOrEmpty(CerInfo) && this.OnUkeyLogin != null)
            {
                this.OnUkeyLogin(this, new EventArgs());
            }

            ConstControl.CertID = strCertID;

            return true;

        }

        private string XTXAPP_GetCertDetail(string sCert, short type)
        {
            if (type == CERT_UNIQUEID)
            {
                //用户ID
                string str_CertUniqueID = axXTXApp1.SOF_GetCertInfoByOid(sCert, STR_EXTEND_INFORMATION);

                return str_CertUniqueID;
            }
            else
            {
                return axXTXApp1.SOF_GetCertInfo(sCert, type);
            }
        }

        /// <summary>
        /// Returns false with a message when the start date is at least one whole day ahead or the
        /// end date has passed; an end date within 60 days shows a warning but still returns true.
        /// </summary>
        private bool SOF_CheckValid(string userCert)
        {
            int iYear;
            int iMonth;
            int iDay;
            string strNotBefore = XTXAPP_GetCertDetail(userCert, CERT_NOT_BEFORE);
            // Only the first eight characters are read as year, month and day, so the start counts
            // from midnight.
            string strYear = strNotBefore.Substring(0, 4);
            string strMonth = strNotBefore.Substring(4, 2);
            string strDay = strNotBefore.Substring(6, 2);
            int.TryParse(strYear, out iYear);
            int.TryParse(strMonth, out iMonth);
            int.TryParse(strDay, out iDay);
            DateTime dt1;
            dt1 = new DateTime(iYear, iMonth, iDay);

            TimeSpan dtUsedTime = new TimeSpan(dt1.Ticks);
            TimeSpan dtNow = new TimeSpan(DateTime.Now.Ticks);
            // TimeSpan.Days truncates toward zero: a start 2.5 days away gives 2 and is rejected,
            // while one less than a day away gives 0 and passes.
            TimeSpan dtRemain = dtUsedTime.Subtract(dtNow);
            //未生效
            if (dtRemain.Days > 0)
            {
                lbl_notic.Text = "您的证书尚未生效!距离生效日期还剩" + dtRemain.Days.ToString() + "天";
                return false;
            }

            //过期
            string strNotAfter = XTXAPP_GetCertDetail(userCert, CERT_NOT_AFTER);
            string strYear2 = strNotAfter.Substring(0, 4);
            string strMonth2 = strNotAfter.Substring(4, 2);
            string strDay2 = strNotAfter.Substring(6, 2);
            int.TryParse(strYear2, out iYear);
            int.TryParse(strMonth2, out iMonth);
            int.TryParse(strDay2, out iDay);

            DateTime dt2;
            // The end date counts through 23:59:59, so on the last day the certificate still
            // passes with 0 days remaining.
            dt2 = new DateTime(iYear, iMonth, iDay, 23, 59, 59);
            dtUsedTime = new TimeSpan(dt2.Ticks);

            dtNow = new TimeSpan(DateTime.Now.Ticks);

            dtRemain = dtUsedTime.Subtract(dtNow);

            int iTotalDays = dtRemain.Days;
            string strError2 = string.Empty;
            // Order matters: -45 or less gives the past-final-deadline text and must be tested
            // before the general negative case; 0 to 60 warns and passes; -1 to -44 fails as
            // expired; above 60 passes silently. For example 30 gives a 30-day warning and true,
            // -10 gives false.
            if (iTotalDays <= -45)
            {
                strError2 = "您的证书已过期 " + (-iTotalDays).ToString() + " 天，超过了最后使用期限！\n请尽快联系中国交通通信信息中心办理证书更新手续";
                lbl_notic.Text = strError2;
                return false;
            }
            else if ((iTotalDays >= 0) && (iTotalDays <= 60))
            {
                strError2 = "您的证书还有" + iTotalDays + "天过期，\n请尽快联系中国交通通信信息中心办理证书更新手续。";
                lbl_notic.Text = strError2;
                return true;
            }
            else if (iTotalDays < 0)
            {
                strError2 = "您的证书已过期 " + (-iTotalDays).ToString() + " 天，\n请尽快联系中国交通通信信息中心办理证书更新手续。";
                lbl_notic.Text = strError2;
                return false;
            }
            else
                return true;

        }

        /// <summary>
        /// Clears the old notice first; only emptiness is checked here, and Login applies the
        /// length rules.
        /// </summary>
        private void btnUkeyLogin_Click(object sender, EventArgs e)
        {
            lbl_notic.Text = "";
            if (txtUKeyPwd.Text.Length == 0)
            {
                lbl_notic.Text = "请输入密码!";
                return;
            }

            //验证UKEY
            string UKeyExterStockData;
            // Tries each URL in order and stops at the first whose reply GetUKeyEntity turns into
            // an entity; a failed request yields an empty string and the loop moves on.
            foreach (string url in ConstControl.STR_UKEY_URLS)
            {
                UKeyExterStockData = GetUKeyData(url);
                ukeyValidateEntity = UserInfoControl.GetUKeyEntity(UKeyExterStockData);

                if (ukeyValidateEntity != null)
                    break;
            }
            if (ukeyValidateEntity == null)
            {
                lbl_notic.Text = "UKEY验证失败.";
                return;
            }
            //验证证书
            int i = CertName.SelectedIndex;
            // Maps the drop-down selection to its connection ID through the parallel list; Login
            // reports its outcome through lbl_notic and OnUkeyLogin.
            string str1 = GetCertID(i);
            if (!string.IsNullOrEmpty(str1))
            {
                Login(str1, txtUKeyPwd.Text.Trim());
            }
            else
            {
                lbl_notic.Text = "请插入您的USBKEY";
            }
        }

        /// <summary>
        /// 获取证书ID
        /// </summary>
        public string GetCertID(int index)
        {
            // -1 is the ComboBox index when nothing is selected, as when no key is inserted.
            if (index == -1)
            {
                lbl_notic.Text = "请插入您的USBKEY";
                return "";
            }

            string str = m_CertConnList[index].ToString();
            return str;
        }

        /// <summary>
        /// 获取证书
        /// </summary>
        public string GetUserCert(string CertID)
        {
            string stUserCert = axXTXApp1.SOF_ExportUserCert(CertID);
            if (stUserCert == "")
            {
                MessageBox.Show("获取证书失败！");
                return "";
            }
            return stUserCert;
        }
        /// <summary>
        /// 获取UKEY返回的数据
        /// </summary>
        /// <returns>UKEY返回的数据</returns>
        public string GetUKeyData(string url)
        {
            try
            {
                // Plain GET with a fresh cookie container; the body is read as UTF-8, and any
                // exception, network or otherwise, becomes an empty string.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                request.CookieContainer = new System.Net.CookieContainer();
                request.Method = "Get";
                string strResult = null;
                System.Net.WebResponse response = request.GetResponse();

                using (Stream s = response.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8")))
                    {
                        strResult = sr.ReadToEnd();
                    }
                }

                if (string.IsNullOrEmpty(strResult))
                {
                    return "";
                }
                else
                {
                    return strResult;
                }
            }
            catch (System.Net.WebException webEx)
            {
                return "";
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// 退出系统
        /// </summary>

        private void btnUkeyCancel_Click(object sender, EventArgs e)
        {
            // Forwards the click with its original sender; both the visible exit button and the
            // hidden ButtonEx are wired to this handler.
            if (this.OnUKeyClose != null)
            {
                this.OnUKeyClose(sender, e);
            }
        }

        /// <summary>
        /// Lets the host show its own message in the notice label.
        /// </summary>
        internal void SetErrMsg(string p)
        {
            this.lbl_notic.Text = p;
        }
    }
}
