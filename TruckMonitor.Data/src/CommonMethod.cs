/*
 * Shared helpers of the data layer: a form POST to the platform that returns the response text or
 * a fixed error marker, a lowercase hex SHA-1, conversion of platform seconds to local time, and a
 * builder for the local SQLite connection string that creates the database from an embedded script
 * the first time. ConstControl builds its SQLITE_CONNECTION_STRING with the last of these, so the
 * database file is there once that field is read.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using TruckMonitor.Log;

namespace TruckMonitor.Data
{
    public class CommonMethod
    {
        /// <summary>
        /// 网络访问失败时POST返回的标记
        /// </summary>
        public static readonly string STR_WEB_ERROR_FLAG = "{\"flag\":\"error\"}";
        /// <summary>
        /// 本地数据库文件
        /// </summary>
        public const string STR_DB_FILE = "TruckMonitor.db";

        /// <summary>
        /// 向平台提交请求：strAction 接在 STR_ACTION_URL 之后，param 为表单内容
        /// </summary>
        public static string POST(string param, string strAction, bool keepAlive)
        {
            try
            {
                // The body is UTF-8, and its byte length, not the string length, goes into
                // ContentLength.
                byte[] bytes = Encoding.UTF8.GetBytes(param);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ConstControl.STR_ACTION_URL + strAction);
                // Cookies set by one response are sent with later requests because every call
                // shares this container.
                request.CookieContainer = ConstControl.ActionCookie;
                request.Method = "POST";
                request.Accept = "application/json, text/javascript, */*";
                request.KeepAlive = keepAlive;
                request.ContentLength = bytes.Length;
                request.ContentType = "application/x-www-form-urlencoded";
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                WebResponse response;
                try
                {
                    response = request.GetResponse();
                }
                catch (WebException webException)
                {
                    // An HTTP error status throws WebException, but its Response, if any, still
                    // holds the body, so the platform's error text is returned to the caller. With
                    // no response at all it is null, the read below throws, and the outer catch
                    // returns the marker.
                    response = webException.Response;
                }
                using (response)
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged with the action name and reported as STR_WEB_ERROR_FLAG
                // instead of an exception, and callers compare the result with it.
                LogHelper.AddErrorLog(strAction, ex.Message);
                return STR_WEB_ERROR_FLAG;
            }
        }

        public static string SHA1_Encrypt(string Source_String)
        {
            // Encoding.Default is the system code page, so the same string can hash differently on
            // machines with other code pages.
            byte[] bytes = Encoding.Default.GetBytes(Source_String);
            HashAlgorithm algorithm = new SHA1CryptoServiceProvider();
            bytes = algorithm.ComputeHash(bytes);
            StringBuilder builder = new StringBuilder();
            foreach (byte num in bytes)
            {
                // Each byte becomes two lowercase hex digits (byte 10 gives "0a"), so the 20-byte
                // hash yields 40 characters.
                builder.AppendFormat("{0:x2}", num);
            }
            return builder.ToString();
        }

        /// <summary>
        /// 平台时间（1970年起的秒数）转本地时间
        /// </summary>
        public static DateTime ConvertIntDatetime(double utc)
        {
            // The unspecified epoch is treated as UTC and shifted by the current zone. At UTC+8
            // the start is 08:00 on 1 Jan 1970, and 3600 seconds gives 09:00.
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            return startTime.AddSeconds(utc);
        }

        /// <summary>
        /// 程序目录下的本地数据库；文件不存在时按 TruckMonitor.sql 建库
        /// </summary>
        public static SQLiteConnectionStringBuilder GenerateSQLiteConnectionString()
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, STR_DB_FILE);
            // This is how many seconds a command waits on a busy database before failing.
            builder.DefaultTimeout = 30;
            // Only a missing file triggers creation; an existing file is used as it is, whatever
            // its schema.
            if (!File.Exists(builder.DataSource))
            {
                string schema;
                using (Stream stream = typeof(CommonMethod).Assembly.GetManifestResourceStream("TruckMonitor.Data.TruckMonitor.sql"))
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    schema = reader.ReadToEnd();
                }
                using (SQLiteConnection conn = new SQLiteConnection(builder.ToString()))
                {
                    // Opening the connection creates the empty database file, and then the whole
                    // script runs as one command text.
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(schema, conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return builder;
        }
    }
}
