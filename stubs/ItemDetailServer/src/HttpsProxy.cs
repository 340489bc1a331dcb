// Replacement for the app's back-end server: the loopback HTTP proxy the app reaches through HTTPS_PROXY. It
// accepts CONNECT only for the app's own hosts, answers TLS there with a certificate of the server's
// authority, and hands the decrypted HTTP/1.1 stream to the server's loopback HTTP listener.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ItemDetailServer
{
    public sealed class HttpsProxy : IDisposable
    {
        readonly TcpListener listener;
        readonly HashSet<string> hosts;
        readonly CertificateAuthority authority;
        readonly IPEndPoint backend;
        readonly CancellationTokenSource stopping = new CancellationTokenSource();
        Task acceptLoop;

        public HttpsProxy(int port, IEnumerable<string> hosts, CertificateAuthority authority, IPEndPoint backend)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.hosts = new HashSet<string>(hosts, StringComparer.OrdinalIgnoreCase);
            this.authority = authority;
            this.backend = backend;
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Start()
        {
            listener.Start();
            acceptLoop = Task.Run(AcceptAsync);
        }

        async Task AcceptAsync()
        {
            while (!stopping.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync(stopping.Token);
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => ServeAsync(client));
            }
        }

        async Task ServeAsync(TcpClient client)
        {
            using (client)
            {
                try
                {
                    client.NoDelay = true;
                    var stream = client.GetStream();
                    var head = await ReadHeadAsync(stream);
                    if (head == null)
                    {
                        return;
                    }
                    var parts = head.Split('\n')[0].Trim().Split(' ');
                    if (parts.Length < 3 || !parts[0].Equals("CONNECT", StringComparison.OrdinalIgnoreCase))
                    {
                        await ReplyAsync(stream, "405 Method Not Allowed");
                        return;
                    }
                    var target = parts[1];
                    var colon = target.LastIndexOf(':');
                    var host = colon < 0 ? target : target.Substring(0, colon);
                    var port = colon < 0 ? "443" : target.Substring(colon + 1);
                    if (port != "443" || !hosts.Contains(host))
                    {
                        await ReplyAsync(stream, "403 Forbidden");
                        return;
                    }
                    await WriteAsync(stream, "HTTP/1.1 200 Connection Established\r\n\r\n");

                    using (var tls = new SslStream(stream, false))
                    {
                        await tls.AuthenticateAsServerAsync(new SslServerAuthenticationOptions
                        {
                            ServerCertificate = authority.CertificateFor(host),
                            EnabledSslProtocols = SslProtocols.Tls12 | SslProtocols.Tls13,
                            ApplicationProtocols = new List<SslApplicationProtocol> { SslApplicationProtocol.Http11 },
                        }, stopping.Token);

                        using (var server = new TcpClient())
                        {
                            server.NoDelay = true;
                            await server.ConnectAsync(backend.Address, backend.Port, stopping.Token);
                            var serverStream = server.GetStream();
                            var up = PumpAsync(tls, serverStream, server.Client);
                            var down = PumpAsync(serverStream, tls, null);
                            await Task.WhenAny(up, down);
                            await Task.WhenAny(Task.WhenAll(up, down), Task.Delay(TimeSpan.FromSeconds(5)));
                        }
                    }
                }
                catch (Exception)
                {
                    // A client that goes away mid-tunnel ends only its own connection.
                }
            }
        }

        /// <summary>
        /// Copies until the source ends; when the app's side ends, the server side is told so it can
        /// finish and close its half too.
        /// </summary>
        static async Task PumpAsync(Stream from, Stream to, Socket shutdownAfter)
        {
            try
            {
                await from.CopyToAsync(to);
                await to.FlushAsync();
            }
            catch (Exception)
            {
            }
            try
            {
                if (shutdownAfter != null)
                {
                    shutdownAfter.Shutdown(SocketShutdown.Send);
                }
                else
                {
                    to.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the request head byte by byte up to the blank line, so no tunnel byte is taken with it.
        /// </summary>
        static async Task<string> ReadHeadAsync(NetworkStream stream)
        {
            var bytes = new List<byte>();
            var one = new byte[1];
            while (bytes.Count < 16384)
            {
                if (await stream.ReadAsync(one, 0, 1) == 0)
                {
                    return null;
                }
                bytes.Add(one[0]);
                var n = bytes.Count;
                if (n >= 4 && bytes[n - 4] == '\r' && bytes[n - 3] == '\n' && bytes[n - 2] == '\r' && bytes[n - 1] == '\n')
                {
                    return Encoding.ASCII.GetString(bytes.ToArray());
                }
            }
            return null;
        }

        static Task ReplyAsync(Stream stream, string status)
        {
            return WriteAsync(stream, "HTTP/1.1 " + status + "\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
        }

        static async Task WriteAsync(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            await stream.WriteAsync(bytes, 0, bytes.Length);
            await stream.FlushAsync();
        }

        public void Dispose()
        {
            stopping.Cancel();
            listener.Stop();
            try
            {
                acceptLoop?.Wait(TimeSpan.FromSeconds(5));
            }
            catch (Exception)
            {
            }
        }
    }
}
