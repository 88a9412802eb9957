/*
 * Sends client activity records to a server as form POSTs over HTTPS. LogWrite posts an operation
 * record to addOperateLogHttp.do, and LogMenuWrite posts a menu record to addMenuLogHttp.do. Both
 * build the body from operator and building fields in clsSysConfig plus their own arguments.
 * Before each request they rewrite the configured base URL to https and install
 * CheckValidationResult as the certificate check. Each returns null once a success response
 * arrives and an empty string on any exception.
 */
using System;
using System.Net;
using System.Text;
using MonitorClient.Model;

namespace MonitorClient.Log
{
    class LogAction
    {

        /// <summary>
        /// A server certificate is accepted only when the TLS stack reported no policy errors, so a
        /// name mismatch or an untrusted chain makes the request throw, and the caller's catch
        /// takes over.
        /// </summary>
        private static bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// 点击系统操作 记录 利用http 方式
        /// </summary>
        /// <param name="funcId">功能ID</param>
        /// <param name="opType">操作标识</param>
        /// <param name="funProcessid">功能流程ID</param>
        /// <param name="logTypeId">日志类型</param>
        /// <param name="logClass">操作类:namespace</param>
        /// <param name="logMethod">分类</param>
        /// <param name="logDesc">操作描述</param>
        public string LogWrite(string funcId, string opType, string funProcessid, string logTypeId,
            string executeTime, string logClass, string logMethod, string logDesc)
        {

            try
            {
                // The body starts with funCbs=2 so every later field can be appended with a
                // leading ampersand. Operator and building fields are added only when set, while
                // fromIp and the argument fields are always sent; a null among them becomes an
                // empty value.
                string param = "funCbs=2";
                if (clsSysConfig.OpId != null)
                {
                    param += "&opId=" + clsSysConfig.OpId;  //操作员ID
                }
                if (clsSysConfig._opName != null)
                {
                    param += "&opName=" + clsSysConfig._opName;//操作员名称
                }
                if (clsSysConfig._entId != null)
                {
                    param += "&entId=" + clsSysConfig._entId; //楼宇ID
                }
                if (clsSysConfig._entName != null)
                {
                    param += "&entName=" + clsSysConfig._entName;//楼宇名称
                }
                param += "&fromIp=" + clsSysConfig.STR_LOG_FROM_IP;//操作IP 

                param += "&funcId=" + funcId;//功能ID
                param += "&opType=" + opType;//操作类型
                param += "&funProcessid=" + funProcessid;//功能流程ID 
                param += "&logTypeId=" + logTypeId;//日志类型
                param += "&executeTime="+ "0";
                param += "&logClass=" + logClass; //操作类namespace
                param += "&logMethod=" + logMethod; //操作的方法
                param += "&logDesc=" + logDesc; //操作的描述

                // ContentLength must match the bytes written, so it is taken from the UTF-8 bytes
                // rather than the string length, since non-ASCII characters take several bytes
                // each.
                byte[] data = Encoding.UTF8.GetBytes(param);

                string logActionUrl = clsSysConfig.LogActionUrl;
                string url = logActionUrl.Replace("http://", "https://");
                url = string.Format("{0}{1}", url, "addOperateLogHttp.do");

                // This is a static ServicePointManager setting, so assigning it changes
                // certificate checking for every HttpWebRequest in the process.
                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.ProtocolVersion = HttpVersion.Version10;
                // Cookies in the shared clsSysConfig._actionCookie container are sent, and any the
                // server returns are stored back there, so session state is shared with other
                // requests using it.
                req.CookieContainer = clsSysConfig._actionCookie;
                req.Method = "POST";
                req.KeepAlive = true;
                req.ContentLength = data.Length;
                req.ContentType = "application/x-www-form-urlencoded";
                req.Host = req.Address.Authority;
                // The 500 ms timeout covers obtaining the request stream and the response. A slow server makes the
                // call throw, and the record is silently dropped through the catch.
                req.Timeout = 500;
                // The response is taken and closed unread, so the connection is handed back; the
                // server's status and body are not checked.
                using (System.IO.Stream stream = req.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                req.GetResponse().Close();
                // GetResponse throws WebException on an error status, so reaching here means the
                // server answered with success.
                return null;
            }
            catch (Exception)
            {
                // Every failure is reduced to an empty string: a timeout, a rejected certificate,
                // an error status, or a null LogActionUrl failing at Replace.
                return "";
            }
        }

        /// <summary>
        /// 菜单操作日志
        /// </summary>
        public string LogMenuWrite(string funcId, string funProcessid)
        {

            try
            {
                // The prefix and optional operator fields match LogWrite, but only funcId and
                // funProcessid follow, so menu records carry no operation type, class or
                // description.
                string param = "funCbs=2";
                if (clsSysConfig.OpId != null)
                {
                    param += "&opId=" + clsSysConfig.OpId;  //操作员ID
                }
                if (clsSysConfig._opName != null)
                {
                    param += "&opName=" + clsSysConfig._opName;//操作员名称
                }
                if (clsSysConfig._entId != null)
                {
                    param += "&entId=" + clsSysConfig._entId; //楼宇ID
                }
                if (clsSysConfig._entName != null)
                {
                    param += "&entName=" + clsSysConfig._entName;//楼宇名称
                }
                param += "&fromIp=" + clsSysConfig.STR_LOG_FROM_IP;//操作IP 
                param += "&funcId=" + funcId;//功能ID
                param += "&funProcessid=" + funProcessid;//菜单ID 

                byte[] data = Encoding.UTF8.GetBytes(param);

                string logActionUrl = clsSysConfig.LogActionUrl;
                string url = logActionUrl.Replace("http://", "https://");
                url = string.Format("{0}{1}", url, "addMenuLogHttp.do");

                // The callback is reinstalled here too, so menu posts check certificates the same
                // way even when they run before any LogWrite call.
                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.ProtocolVersion = HttpVersion.Version10;
                req.CookieContainer = clsSysConfig._actionCookie;
                req.Method = "POST";
                req.KeepAlive = true;
                req.ContentLength = data.Length;
                req.ContentType = "application/x-www-form-urlencoded";
                req.Host = req.Address.Authority;
                // Same short timeout and unread, closed response as LogWrite; failures surface only
                // as the empty-string return.
                req.Timeout = 500;
                using (System.IO.Stream stream = req.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                req.GetResponse().Close();
                return null;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
