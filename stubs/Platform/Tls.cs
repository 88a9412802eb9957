// Platform stand-in's HTTPS: MonitorClient talks https to the platform (MonitorClient.Exe FormConfigServer writes https://
// addresses, MonitorClient.Log LogAction turns http:// into https://, and MonitorClient.BLL and MonitorClient.Log accept only a certificate without errors).
// A front listener on HttpPort peeks the first byte of each connection: a TLS handshake (0x16) is opened with
// SslStream and data/platform.pfx, anything else passes as it is; both are relayed to the HttpListener on a free
// loopback port, which answers 127.0.0.1 and localhost (MonitorConfig.sh's address of the log service).
// platform.pfx is self-signed for 127.0.0.1 and localhost (data/platform.crt, its public part, is what
// MonitorConfig.sh adds to Mono's trust store), made once with:
//   openssl req -x509 -newkey rsa:2048 -nodes -keyout platform.key -out platform.crt -days 36500
//     -subj "/CN=127.0.0.1/O=Platform stand-in" -addext "basicConstraints=critical,CA:TRUE"
//     -addext "subjectAltName=IP:127.0.0.1,DNS:127.0.0.1,DNS:localhost"
//   openssl pkcs12 -export -out platform.pfx -inkey platform.key -in platform.crt -passout pass:
//     -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace Platform
{
    public static partial class Server
    {
        static X509Certificate2 certificate;

        /// <summary>Starts the front listener on HttpPort and gives the HttpListener a free loopback port to relay to.</summary>
        static void StartTls(HttpListener listener)
        {
            var front = new TcpListener(IPAddress.Loopback, HttpPort);
            front.Start();
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = front.AcceptTcpClient();
                    new Thread(() => Relay(client, port)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>One connection, decrypted when it opens with a TLS handshake, relayed both ways until either side closes.</summary>
        static void Relay(TcpClient client, int port)
        {
            using (client)
            using (var inner = new TcpClient())
            {
                try
                {
                    var first = new byte[1];
                    client.Client.Receive(first, SocketFlags.Peek);
                    Stream stream = client.GetStream();
                    if (first[0] == 0x16)
                    {
                        var ssl = new SslStream(stream);
                        ssl.AuthenticateAsServer(certificate ?? (certificate = new X509Certificate2(Path.Combine(DataDirectory, "platform.pfx"), "")));
                        stream = ssl;
                    }
                    inner.Connect(IPAddress.Loopback, port);
                    Stream back = inner.GetStream();
                    Task.WaitAny(stream.CopyToAsync(back), back.CopyToAsync(stream));
                }
                catch (Exception ex)
                {
                    Console.WriteLine("tls: " + ex.Message);
                }
            }
        }
    }
}
