/*
 * A dialog for changing the current user's password across three masked boxes: the old password,
 * the new one and a repeat of the new one. Each box runs its own check when it is validated on
 * losing focus. A failing check puts a red message in the field's label; a passing one shows a
 * tick picture. The submit click repeats the same checks in field order and stops at the first
 * failure. When all pass and the user confirms, it calls clsResetPassword.setPassWord, and on the
 * success reply it updates the cached password in clsSysConfig._OpPass, logs and closes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using MonitorClient.Model;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using System.Web;
using MonitorClient.Log;

namespace MonitorClient.Exe
{
    public partial class FormResetPassword : FormEx
    {
        clsBitmapRegion clsBit = new clsBitmapRegion();
        operateLog log = new operateLog();
        private System.Windows.Forms.Timer time = new System.Windows.Forms.Timer();

        /// <summary>
        /// The tick images can only be assigned after InitializeComponent has created the picture
        /// boxes. The designer leaves those boxes hidden until a check passes.
        /// </summary>
        public FormResetPassword()
        {
            InitializeComponent();
            picOld.Image = global::MonitorClient.Skin.Properties.Resources.bullet_tick;
            picNew.Image = global::MonitorClient.Skin.Properties.Resources.bullet_tick;
            picReNew.Image = global::MonitorClient.Skin.Properties.Resources.bullet_tick;
        }

        /// <summary>
        /// Writes an HTTP log entry each time the form loads, recording that a password change was
        /// started.
        /// </summary>
        private void frmResetPassword_Load(object sender, EventArgs e)
        {
            log.WriteLogByHttp("进行修改当前用户密码操作", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }
    

        /// <summary>
        /// The checks follow the order of the Validating handlers, so the first bad field gets the
        /// message and the focus. A later field is not checked until the earlier ones pass.
        /// </summary>
        private void ixtatecLbutton1_Click(object sender, EventArgs e)
        {
            if (this.txtOldPwd.Caption.Trim() == "")
            {
                this.picOld.Visible = false;
                this.lblValidateOldPwd.Text = "请输入旧密码！";
                this.txtOldPwd.Focus();
                return;
            }
            // Compares the trimmed input with the password cached in clsSysConfig._OpPass. For
            // example, " abc1234 " passes when the cache holds "abc1234".
            if (!clsSysConfig._OpPass.Equals(this.txtOldPwd.Caption.Trim()))
            {
                this.picOld.Visible = false;
                this.lblValidateOldPwd.Text = "旧密码输入错误！";
                this.txtOldPwd.Focus();
                return;
            }
            if (this.txtNewPwd.Caption.Trim() == "")
            {
                picNew.Visible = false;
                this.lblValidateNewPwd.Text = "请输入新密码！";
                this.txtNewPwd.Focus();
                return;
            }
            // The length is counted after trimming, so "ab12cd " counts as 6 characters and is
            // rejected. CommonCtrl.PasswordValidate then receives the untrimmed text.
            if (this.txtNewPwd.Caption.Trim().Length < 7)
            {
                picNew.Visible = false;
                this.lblValidateNewPwd.Text = "密码不能小于7位！";
                this.txtNewPwd.Focus();
                return;
            }
            if (!CommonCtrl.PasswordValidate(this.txtNewPwd.Caption))
            {
                picNew.Visible = false;
                this.lblValidateNewPwd.Text = "密码过于简单！";
                this.txtNewPwd.Focus();
                return;
            }

            // The two boxes are compared untrimmed, so "abc1234" and "abc1234 " count as
            // different, even though setPassWord is later given trimmed values.
            if (this.txtNewPwd.Caption != this.txtNewPwdSecond.Caption)
            {
                picReNew.Visible = false;
                this.lblValidateNewPwdSecond.Text = "新密码两次输入不一至！";
                this.txtNewPwdSecond.Focus();
                return;
            }
            // The three ticks are shown together only once every check has passed.
            picOld.Visible = true;
            picNew.Visible = true;
            picReNew.Visible = true;

            DialogResult dr = MessageBoxEx.Show("确定要修改密码？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                clsResetPassword ResetPassword1 = new clsResetPassword();
                // Success is judged only by an exact match of the returned string against the
                // success text. Any other reply is treated as failure.
                string reStr = ResetPassword1.setPassWord(this.txtOldPwd.Caption.Trim(), this.txtNewPwd.Caption.Trim());
                if (reStr == "操作成功！")
                {
                    MessageBoxEx.Show("密码修改成功！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The cache is updated so that later old-password checks in this session
                    // compare against the new password.
                    clsSysConfig._OpPass = this.txtNewPwd.Caption.Trim();
                    log.WriteLogByHttp("密码修改成功", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    base.Close();
                }
                else
                {
                    MessageBoxEx.Show("密码修改失败", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    log.WriteLogByHttp("密码修改失败", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_FAIL);
                }
            }
        }
       
        /// <summary>
        /// Resets the label to "*" and hides the tick first, so a message left by an earlier run of
        /// this check or by the submit click is cleared before re-checking.
        /// </summary>
        private void txt_oldPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            picOld.Visible = false;
            this.lblValidateOldPwd.Text = "*";
            if (this.txtOldPwd.Caption.Trim() == "")
            {
                this.lblValidateOldPwd.Text = "请输入旧密码！";
                this.txtOldPwd.Focus();
                return;
            }
            if (!clsSysConfig._OpPass.Equals(this.txtOldPwd.Caption.Trim()))
            {
                this.lblValidateOldPwd.Text = "旧密码输入错误！";
                this.txtOldPwd.Focus();
                return;
            }
            picOld.Visible = true;
            
        }

        private void txt_retNewPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            picNew.Visible = false;
            this.lblValidateNewPwd.Text = "*";
            if (this.txtNewPwd.Caption.Trim() == "")
            {
                this.lblValidateNewPwd.Text = "请输入新密码！";
                this.txtNewPwd.Focus();
                return;
            }
            if (this.txtNewPwd.Caption.Trim().Length < 7)
            {
                this.lblValidateNewPwd.Text = "密码不能小于7位！";
                this.txtNewPwd.Focus();
                return;
            }
            // Uses the same rule as the submit click but shows a different message text.
            if (!CommonCtrl.PasswordValidate(this.txtNewPwd.Caption))
            {
                this.lblValidateNewPwd.Text = "字符,字母和数字，至少有两种！";
                this.txtNewPwd.Focus();
                return;
            }
            picNew.Visible = true;
        }

        /// <summary>
        /// Only compares the two boxes exactly. Two empty boxes therefore match and show the tick.
        /// </summary>
        private void txt_retNewPasswords_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            picReNew.Visible = false;
            this.lblValidateNewPwdSecond.Text = "*";
            if (this.txtNewPwd.Caption != this.txtNewPwdSecond.Caption)
            {
                this.lblValidateNewPwdSecond.Text = "新密码两次输入不一至！";
                return;
            }
            picReNew.Visible = true;

        }
    }
}
