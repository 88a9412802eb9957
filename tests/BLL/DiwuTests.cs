/*
 * Runs a one-request local HTTP server that answers with a wrapped map search reply, and points
 * the GIS address at it. It then checks that DiwuInfo turns the reply into a status, a list of POI
 * strings and the total.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MonitorClient.BLL;
using MonitorClient.Model;
using Xunit;

namespace Tests.BLL
{
    public class DiwuTests
    {
        [Fact]
        public void PoiSearch_ParsesTheMapServiceReplyIntoTheListAndTotal()
        {
            // Binding to port 0 lets the OS pick a free port, and releasing it leaves that port
            // for HttpListener, whose prefix needs a fixed number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            // Serves exactly one request; IsBackground keeps the process from hanging on this
            // thread if no request comes.
            new Thread(() =>
            {
                HttpListenerContext ctx = http.GetContext();
                byte[] body = Encoding.UTF8.GetBytes("TMServiceCLS.prototype.handleResultJson({result:{total:12,pois:[" +
                    "{x:\"116.397\",y:\"39.908\",name:\"加油站\",tel:\"010-1\",address:\"长安街1号\"}]},error:\"\"})");
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }) { IsBackground = true }.Start();
            // Set before the call, because DiwuInfo addresses its request from _Gis.
            clsSysConfig._Gis = "http://127.0.0.1:" + port + "/";
            try
            {
                List<object> result = new clsDiwu().DiwuInfo("加油站", "116,39,117,40", "1", "10");
                Assert.Equal("Success", result[0]);
                // Each POI becomes x, y, name, tel and address joined by commas.
                Assert.Equal(new List<string> { "116.397,39.908,加油站,010-1,长安街1号" }, result[2]);
                // The total is taken from the reply's total field, not counted from the one POI in
                // the list.
                Assert.Equal(12, result[3]);
            }
            finally
            {
                http.Stop();
            }
        }
    }
}
