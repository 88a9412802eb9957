/*
 * Searches map features by keyword within a bounding box through clsAction.FeatureSearch. It
 * unwraps the callback-wrapped reply into clsJsonDiwu and renders the first result's points of
 * interest as an HTML list whose rows call window.external handlers. The return is a loosely typed
 * list: ["Error", message] on failure, or ["Success", html, list of comma-joined POI strings,
 * total] on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MonitorClient.Model.Json;
using System.Web;
using Newtonsoft.Json;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 地物信息搜索
    /// </summary>
    public class clsDiwu
    {
        /// <summary>
        /// 地物信息
        /// </summary>
        /// <param name="word">查询关键字</param>
        /// <param name="bound">坐标范围 左下角X,左下角Y,右上角X,右上角Y</param>
        /// <param name="pageNo">页号</param>
        /// <param name="pageSize">每页数据量</param>
        /// <returns></returns>
        public List<object> DiwuInfo(string word, string bound, string pageNo, string pageSize)
        {
            List<object> reList = new List<object>();
            // word and bound are URL-encoded twice, so a comma becomes %2c and then %252c; pageNo
            // and pageSize are sent raw.
            string strPost = "word=" + HttpUtility.UrlEncode(HttpUtility.UrlEncode(word)) + "&bound=" + HttpUtility.UrlEncode(HttpUtility.UrlEncode(bound)) + "&pageNo=" + pageNo + "&pageSize=" + pageSize + "&callback=TMServiceCLS.prototype.handleResultJson";
            string strReturn = new BLL.clsAction().FeatureSearch(strPost);
            // An empty array reply is reported as an error with an empty message.
            if (strReturn == "[]")
            {
                reList.Add("Error");
                reList.Add("");
                return reList;
            }
            // Strips the callback prefix and the final character, then wraps the result object in
            // an array. For example, handleResultJson({result:{...},error:""}) becomes
            // {result:[{...}],error:""} so it maps onto the Result list.
            strReturn = strReturn.Replace("TMServiceCLS.prototype.handleResultJson(", "");
            strReturn = strReturn.Substring(0, strReturn.Length - 1);
            strReturn = strReturn.Replace("result:", "result:[");
            strReturn = strReturn.Replace("},error:", "}],error:");
            clsJsonDiwu jsonDiwu = JsonConvert.DeserializeObject<clsJsonDiwu>(strReturn);
            // Any non-empty Error is passed back as the message.
            if (jsonDiwu.Error != "")
            {
                reList.Add("Error");
                reList.Add(jsonDiwu.Error);
                return reList;
            }
            StringBuilder strHtml = new StringBuilder();
            strHtml.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            strHtml.Append("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            strHtml.Append("<head>");
            strHtml.Append("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
            strHtml.Append("<title>地图视野范围内地物列表</title>");
            strHtml.Append("<style type=\"text/css\">");
            strHtml.Append("body {margin-left: 0px;\tmargin-top: 0px;margin-right: 0px;margin-bottom: 0px;}");
            strHtml.Append("body,td,th {font-size: 12px;}");
            strHtml.Append("</style>");
            strHtml.Append("</head>");
            strHtml.Append("<body>");
            strHtml.Append("<table width=\"230\" border=\"0\" cellspacing=\"0\" cellpadding=\"10\">");
            List<string> plstAdd = new List<string>();
            string lng = "";
            // Only Result[0] is used; zero POIs still give Success with an empty table.
            for (int i = 0; i < jsonDiwu.Result[0].Pois.Count; i++)
            {
                lng = jsonDiwu.Result[0].Pois[i].X + "," + jsonDiwu.Result[0].Pois[i].Y;
                // The coordinates sit inside a quoted script string inside an HTML attribute,
                // hence both encodings; name, phone and address are HTML-encoded as cell text.
                string lngScript = HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(lng));
                // Hover handlers receive "x,y|index" and click receives "x,y"; the index also
                // picks the numbered marker image in the same row.
                strHtml.Append("<tr onclick=\"window.external.clickDiWu('" + lngScript + "');\" onmouseover=\"window.external.onmouseoverDiwu('" + lngScript + "|" + i.ToString() + "')\" onmouseout=\"window.external.onmouseoutDiwu('" + lngScript + "|" + i.ToString() + "')\">");
                strHtml.Append("<td width=\"32\" valign=\"top\"><img src=\"http://www.mapimages.example/img/addressMarker/character/char_" + i.ToString() + ".png\" width=\"32\" height=\"32\" /></td>");
                strHtml.Append("<td><table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"5\">");
                strHtml.Append("<tr><td style=\"color:#03C\">名称：" + HttpUtility.HtmlEncode(jsonDiwu.Result[0].Pois[i].Name) + "</td></tr>");
                strHtml.Append("<tr><td>电话：" + HttpUtility.HtmlEncode(jsonDiwu.Result[0].Pois[i].Tel) + "</td></tr>");
                strHtml.Append("<tr><td>地址：" + HttpUtility.HtmlEncode(jsonDiwu.Result[0].Pois[i].Address) + "</td></tr>");
                strHtml.Append("</table></td>");
                strHtml.Append("</tr>");
                // Unescaped "x,y,name,tel,address", in the same order as the HTML rows.
                plstAdd.Add(lng + "," + jsonDiwu.Result[0].Pois[i].Name + "," + jsonDiwu.Result[0].Pois[i].Tel + "," + jsonDiwu.Result[0].Pois[i].Address);
            }
            strHtml.Append("</table></body></html>");
            reList.Add("Success");
            reList.Add(strHtml.ToString());
            reList.Add(plstAdd);
            // Total comes from the reply, not from the number of rows rendered.
            reList.Add(jsonDiwu.Result[0].Total);
            return reList;
        }
    }
}
