/*
 * Sends user sign-in and user-list requests as parameter strings through CommonMethod.POST to
 * server actions and returns the raw reply text. Each method logs any exception and returns an
 * empty string instead, so callers must treat an empty result as failure.
 */
using System;
using TruckMonitor.Log;

namespace TruckMonitor.Data
{
    public class UserAction
    {
        public string Login(string userName, string password)
        {
            try
            {
                string strConditon = "requestParam.equal.opLoginname=" + userName;
                // Passwords shorter than 40 characters are hashed with CommonMethod.SHA1_Encrypt,
                // and a value of 40 or more characters is sent as given. A null password throws
                // here and ends in the catch, which returns an empty string.
                strConditon += "&requestParam.equal.opPass=" + (password.Length < 40 ? CommonMethod.SHA1_Encrypt(password) : password);
                
                string retString = CommonMethod.POST(strConditon, "userAction!login.action", false);
                return retString;
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
                return string.Empty;
            }
        }

        public string GetAllUser(string orgCode,string orgLevel, string areaType)
        {
            // The condition is built before the try so that the catch can log the exact parameters
            // next to the action name.
            string strConditon = "requestParam.equal.orgCode=" + orgCode;
            strConditon += "&requestParam.equal.orgLevel=" + orgLevel;
            strConditon += "&requestParam.equal.areaType=" + areaType;
            
            try
            {
                string retString = CommonMethod.POST(strConditon, "userAction!findAllUser.action", false);
                return retString;
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog("userAction!findAllUser.action", strConditon);
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
                return string.Empty;
            }
        }
        public string UkeyLogin(string strUkey)
        {
            try
            {
                string strConditon = "requestParam.equal.uKey=" + strUkey;
                string retString = CommonMethod.POST(strConditon, "userAction!ukeyLogin.action", false);
                return retString;
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
                return string.Empty;
            }
        }
    }
}
