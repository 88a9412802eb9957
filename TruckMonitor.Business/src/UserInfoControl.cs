/*
 * Logs a user in by UKey. It tries the remote user action first and, when that returns the web
 * error flag, falls back to the local user table. It then copies the user's organization, rights
 * and identity into the shared TruckMonitor.Data.ConstControl and calls its Login. ReLoginByAction
 * repeats the remote login when the stored action cookie is missing or expired, reusing the stored
 * UKey. Failures are logged and surface as a null user or as an ErrorEntity passed back by ref.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using TruckMonitor.Data;
using TruckMonitor.Entity;
using TruckMonitor.Data.DBAccess;
using TruckMonitor.Log;

namespace TruckMonitor.Business
{
    public class UserInfoControl
    {
        /// <summary>
        /// UKEY登录
        /// </summary>
        /// <param name="strUkey"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static UserEntity UkeyLogin(string strUkey, ref ErrorEntity error)
        {
            UserEntity userEntity = null;
            try
            {
                // Any reply other than the web error flag is treated as the server's answer; the
                // flag switches to the local database below.
                string strReult = actionControl.UkeyLogin(strUkey);
                if (!strReult.Equals(CommonMethod.STR_WEB_ERROR_FLAG))
                {
                    // The reply is read twice: first as ErrorEntity, and only when its error list
                    // is null is it read again as UserEntity. A reply with an error list leaves
                    // the user null and returns that ErrorEntity through the ref parameter.
                    error = JsonConvert.DeserializeObject<ErrorEntity>(strReult);
                    if (error != null && error.error == null)
                    {

                        userEntity = JsonConvert.DeserializeObject<UserEntity>(strReult);
                        // 用户与组织机构及访问区域的存储
                        TruckMonitor.Data.ConstControl.OrgCode = userEntity.userBean.orgCode;
                        TruckMonitor.Data.ConstControl.OrgLevel = userEntity.userBean.orgLevel;
                        TruckMonitor.Data.ConstControl.OrgLevelUser = userEntity.userBean.tbOrgInfo.OrgLevel;
                        TruckMonitor.Data.ConstControl.OrgLevelCode = userEntity.userBean.tbOrgInfo.OrgCode;
                        TruckMonitor.Data.ConstControl.OrgId = userEntity.userBean.orgId;
                        TruckMonitor.Data.ConstControl.UKey = strUkey;
                        TruckMonitor.Data.ConstControl.OpName = userEntity.userBean.opName;
                        TruckMonitor.Data.ConstControl.AuditFun = userEntity.userBean.auditFun;
                        TruckMonitor.Data.ConstControl.Password = userEntity.userBean.pwd;
                        TruckMonitor.Data.ConstControl.UserName = userEntity.userBean.opName;
                        TruckMonitor.Data.ConstControl.UseVehicleFun = userEntity.userBean.useVehicleFun;
                        TruckMonitor.Data.ConstControl.NewVehicleFun = userEntity.userBean.newVehicleFun;
                        // Indexing sysSpRole[0] needs at least one role; an empty or null list
                        // throws, and the outer catch returns null.
                        TruckMonitor.Data.ConstControl.AreaType = userEntity.userBean.sysSpRole[0].AreaType;
                        TruckMonitor.Data.ConstControl.Login();
                    }
                }
                else
                {
                    // Local fallback uses only the first row. At least one of UseVehicleFun and
                    // NewVehicleFun must differ from "0".
                    DataTable dt = userData.UKeyLogin(strUkey);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["UseVehicleFun"].ToString() == "0" && dt.Rows[0]["NewVehicleFun"].ToString() == "0")
                        {
                            userEntity = null;
                            error = new ErrorEntity();
                            ErrorEntity et = new ErrorEntity();
                            et.ErrorMessage = "UKEY登录无审核和查看权限";
                            error.error = new List<ErrorEntity>();
                            error.error.Add(et);
                            return userEntity;
                        }
                        // Unqualified ConstControl here is TruckMonitor.Business.ConstControl,
                        // because the enclosing namespace takes precedence over the using
                        // directive; this marks the session as a local login.
                        ConstControl.IsLocalLogin = true;
                        userEntity = new UserEntity();
                        userEntity.Result = "0";
                        userEntity.ResultMsg = "登录成功";
                        // 用户与组织机构及访问区域的存储
                        TruckMonitor.Data.ConstControl.OrgCode = dt.Rows[0]["ORGCODER"].ToString();
                        // lValue is reused for both parses, and TryParse sets it to 0 on a bad or
                        // empty value, so OrgLevel or OrgId becomes 0. Unlike the remote path,
                        // this path leaves UKey, Password, UserName, AreaType and the tbOrgInfo
                        // values unchanged.
                        long lValue = 0;
                        long.TryParse(dt.Rows[0]["ORGLEVEL"].ToString(), out lValue);
                        TruckMonitor.Data.ConstControl.OrgLevel = lValue;
                        long.TryParse(dt.Rows[0]["ORGID"].ToString(), out lValue);
                        TruckMonitor.Data.ConstControl.OrgId = lValue;
                        TruckMonitor.Data.ConstControl.OpName = dt.Rows[0]["OpName"].ToString();
                        TruckMonitor.Data.ConstControl.AuditFun = dt.Rows[0]["AuditFun"].ToString();
                        TruckMonitor.Data.ConstControl.UseVehicleFun = dt.Rows[0]["UseVehicleFun"].ToString();
                        TruckMonitor.Data.ConstControl.NewVehicleFun = dt.Rows[0]["NewVehicleFun"].ToString();
                        TruckMonitor.Data.ConstControl.Login();
                    }
                    else
                    {
                        try
                        {
                            // With no local row, the caller gets a fresh ErrorEntity holding one
                            // message and a null user.
                            error = new ErrorEntity();
                            ErrorEntity et = new ErrorEntity();
                            et.ErrorMessage = "UKEY登录失败";
                            error.error = new List<ErrorEntity>();
                            error.error.Add(et);
                        }
                        catch
                        {

                        }

                    }
                }
                return userEntity;
            }
            catch (Exception err)
            {
                // Any exception, including a null reply or a missing column, is logged and yields
                // null; error keeps whatever value was last assigned to it.
                LogHelper.AddErrorLog(err.StackTrace, err.Message);
                return null;
            }
        }

        public static void ReLoginByAction()
        {
            try
            {
                UriBuilder BaseApiUri = new UriBuilder(TruckMonitor.Data.ConstControl.STR_ACTION_URL);
                // Re-login runs only when the cookie container is empty, holds no cookie for the
                // action URL, or the first cookie for that URL has expired; otherwise nothing is
                // sent.
                if (TruckMonitor.Data.ConstControl.ActionCookie.Count == 0 || TruckMonitor.Data.ConstControl.ActionCookie.GetCookies(BaseApiUri.Uri).Count == 0 || TruckMonitor.Data.ConstControl.ActionCookie.GetCookies(BaseApiUri.Uri)[0].Expired)
                {
                    UserAction controll = new UserAction();
                    // Uses its own UserAction and the stored UKey. The parsed user and error only
                    // refresh shared state, and nothing is returned.
                    string strReult = controll.UkeyLogin(TruckMonitor.Data.ConstControl.UKey);
                    UserEntity userEntity = null;
                    ErrorEntity error = null;
                    if (!strReult.Equals(CommonMethod.STR_WEB_ERROR_FLAG))
                    {
                        error = JsonConvert.DeserializeObject<ErrorEntity>(strReult);
                        if (error != null && error.error == null)
                        {

                            // Same field copy as in UkeyLogin, except that UKey and OpName are not
                            // reassigned.
                            userEntity = JsonConvert.DeserializeObject<UserEntity>(strReult);
                            // 用户与组织机构及访问区域的存储
                            TruckMonitor.Data.ConstControl.OrgCode = userEntity.userBean.orgCode;
                            TruckMonitor.Data.ConstControl.OrgLevel = userEntity.userBean.orgLevel;
                            TruckMonitor.Data.ConstControl.OrgLevelUser = userEntity.userBean.tbOrgInfo.OrgLevel;
                            TruckMonitor.Data.ConstControl.OrgLevelCode = userEntity.userBean.tbOrgInfo.OrgCode;
                            TruckMonitor.Data.ConstControl.OrgId = userEntity.userBean.orgId;
                            TruckMonitor.Data.ConstControl.AuditFun = userEntity.userBean.auditFun;
                            TruckMonitor.Data.ConstControl.Password = userEntity.userBean.pwd;
                            TruckMonitor.Data.ConstControl.UserName = userEntity.userBean.opName;
                            TruckMonitor.Data.ConstControl.UseVehicleFun = userEntity.userBean.useVehicleFun;
                            TruckMonitor.Data.ConstControl.NewVehicleFun = userEntity.userBean.newVehicleFun;
                            TruckMonitor.Data.ConstControl.AreaType = userEntity.userBean.sysSpRole[0].AreaType;
                            TruckMonitor.Data.ConstControl.Login();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so callers carry on with whatever session state
                // already exists.
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
            }
        }
        /// <summary>
        /// 根据json字符串获取：UKeyValidateEntity
        /// </summary>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public static UKeyValidateEntity GetUKeyEntity(string strJson)
        {
            try
            {
                // Malformed JSON is logged and returns null instead of throwing.
                UKeyValidateEntity uke = null;
                uke = JsonConvert.DeserializeObject<UKeyValidateEntity>(strJson);
                return uke;
            }
            catch (Exception err)
            {
                LogHelper.AddErrorLog(err.StackTrace, err.Message);
                return null;
            }
        }
        /// <summary>
        /// Shared by every UkeyLogin call and created on first use of the class.
        /// </summary>
        static  UserAction actionControl = new UserAction();
        static  UserData userData=new UserData();
    }
}
