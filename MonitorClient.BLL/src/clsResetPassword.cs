/*
 * Sends a password change for the current user through clsAction and turns the platform reply into
 * one display string.
 */
using System;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using Newtonsoft.Json;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 修改当前用户密码
    /// </summary>
    public class clsResetPassword
    {
        private operateLog clsLog = new operateLog();

        /// <summary>
        /// 修改密码，成功返回“操作成功！”，否则返回错误信息
        /// </summary>
        public string setPassWord(string oldPassword, string newPassword)
        {
            try
            {
                clsJsonResetPassword result = JsonConvert.DeserializeObject<clsJsonResetPassword>(new clsAction().ResetPassword(oldPassword, newPassword));
                if (result != null && clsSysConfig.STR_FLAG_SUCCESS.Equals(result.Flag))
                {
                    return "操作成功！";
                }
                if (result != null && !string.IsNullOrEmpty(result.DisplayMessage))
                {
                    return result.DisplayMessage;
                }
                // Used when there is no server message: a null reply passes a null flag, which
                // gives the unknown-error text.
                return CommonMethod.GetErrorMessage(result == null ? null : result.Flag);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsResetPassword_setPassWord：" + ex.Message, 4);
                // The exception text is shown to the user as well as logged.
                return ex.Message;
            }
        }
    }
}
