// Stand-in for the fleet platform (not the real server, which commands vehicle terminals):
// one small program on 127.0.0.1 that answers both programs' HTTP (and HTTPS, Tls.cs) actions, the USB-key check URLs,
// the update server, photos and POI/geocode, and MonitorClient's TCP server.
// Its data is seeded from the small files in data/, and each answer is computed from the request.
// Each area registers its actions in its own file (Truck*.cs, Update*.cs, Monitor*.cs).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace Platform
{
    public delegate void ActionHandler(HttpListenerContext context, NameValueCollection form);

    public static partial class Server
    {
        /// <summary>Actions by the last part of the request path, e.g. "userAction!login.action".</summary>
        public static readonly Dictionary<string, ActionHandler> Actions = new Dictionary<string, ActionHandler>(StringComparer.OrdinalIgnoreCase);
        public static string DataDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        public static int HttpPort = 8090;
        public static int TcpPort = 8091;

        static partial void RegisterTruck();
        static partial void RegisterTruckJobs();
        static partial void RegisterUpdate();
        static partial void RegisterMonitor();
        static partial void RegisterVideo();
        static partial void RegisterReports();
        static partial void RegisterLive();
        static partial void RegisterLog();
        static partial void StartTcp();

        public static int Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--http": HttpPort = int.Parse(args[i + 1]); break;
                    case "--tcp": TcpPort = int.Parse(args[i + 1]); break;
                    case "--data": DataDirectory = args[i + 1]; break;
                }
            }
            Start();
            Console.WriteLine("platform stand-in: http(s)://127.0.0.1:" + HttpPort + "/ tcp 127.0.0.1:" + TcpPort);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Registers every area's actions and starts the HTTP and TCP servers in the background.</summary>
        public static HttpListener Start()
        {
            Actions.Clear();
            RegisterTruck();
            RegisterTruckJobs();
            RegisterUpdate();
            RegisterMonitor();
            RegisterVideo();
            RegisterReports();
            RegisterLive();
            RegisterLog();
            var listener = new HttpListener();
            StartTls(listener);
            listener.Start();
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
            StartTcp();
            return listener;
        }

        static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        static void Handle(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath;
                string name = path.Substring(path.LastIndexOf('/') + 1);
                NameValueCollection form = ReadForm(context.Request);
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + context.Request.HttpMethod + " " + path);
                ActionHandler handler;
                if (Actions.TryGetValue(name, out handler) || Actions.TryGetValue(path, out handler)
                    || Actions.TryGetValue(path.Substring(0, path.IndexOf('/', 1) + 1), out handler))
                    handler(context, form);
                else
                    Reply(context, "not found: " + path, "text/plain", 404);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                try { Reply(context, ex.Message, "text/plain", 500); } catch (Exception) { }
            }
        }

        /// <summary>The query string and a url-encoded body, together.</summary>
        public static NameValueCollection ReadForm(HttpListenerRequest request)
        {
            var form = HttpUtility.ParseQueryString(request.Url.Query);
            if (request.HasEntityBody)
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    form.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
            }
            return form;
        }

        public static void Reply(HttpListenerContext context, string text, string contentType = "text/plain", int status = 200)
        {
            ReplyBytes(context, Encoding.UTF8.GetBytes(text), contentType + "; charset=utf-8", status);
        }

        public static void ReplyJson(HttpListenerContext context, object value)
        {
            Reply(context, value as string ?? Newtonsoft.Json.JsonConvert.SerializeObject(value), "application/json");
        }

        public static void ReplyBytes(HttpListenerContext context, byte[] body, string contentType, int status = 200)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.OutputStream.Close();
        }

        public static string ReadData(string file)
        {
            return File.ReadAllText(Path.Combine(DataDirectory, file), Encoding.UTF8);
        }
    }
}
