// Replacement for the app's back-end server: starts and stops the server. The ASP.NET Core app listens on a
// loopback HTTP port; the proxy listens on the given loopback port, terminates TLS for the app's hosts and
// hands each tunnel to that listener. The authority's certificate is written last, so once the PEM file is
// there the server answers.
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace ItemDetailServer
{
    public sealed class ItemDetailServerOptions
    {
        /// <summary>The proxy's loopback port; 0 takes a free one.</summary>
        public int Port { get; set; }

        /// <summary>Where the authority's certificate is written as PEM; nothing is written when null.</summary>
        public string CertificatePath { get; set; }

        /// <summary>
        /// The options a run gives through its environment: the port of HTTPS_PROXY (http://127.0.0.1:PORT)
        /// and the PEM path of SSL_CERT_FILE, the two variables the app's process reads.
        /// </summary>
        public static ItemDetailServerOptions FromEnvironment()
        {
            var proxy = Environment.GetEnvironmentVariable("HTTPS_PROXY") ?? Environment.GetEnvironmentVariable("https_proxy");
            var certificate = Environment.GetEnvironmentVariable("SSL_CERT_FILE");
            if (string.IsNullOrEmpty(proxy) || string.IsNullOrEmpty(certificate))
            {
                throw new InvalidOperationException("HTTPS_PROXY=http://127.0.0.1:PORT and SSL_CERT_FILE=<pem path> must be set before the process starts.");
            }
            var uri = new Uri(proxy);
            if (!IPAddress.IsLoopback(IPAddress.Parse(uri.Host)))
            {
                throw new InvalidOperationException("HTTPS_PROXY must name a loopback address.");
            }
            return new ItemDetailServerOptions { Port = uri.Port, CertificatePath = certificate };
        }
    }

    public sealed class ItemDetailServerHost : IDisposable
    {
        WebApplication app;
        HttpsProxy proxy;

        ItemDetailServerHost()
        {
        }

        public Backend Backend { get; private set; }

        public ProductSearch Search { get; private set; }

        /// <summary>The proxy port, the one HTTPS_PROXY names.</summary>
        public int Port { get; private set; }

        public static ItemDetailServerHost Start(ItemDetailServerOptions options)
        {
            return StartAsync(options).GetAwaiter().GetResult();
        }

        public static async Task<ItemDetailServerHost> StartAsync(ItemDetailServerOptions options)
        {
            var data = SeedData.Load(SeedData.DefaultPath);

            var host = new ItemDetailServerHost();
            host.Backend = new Backend(data);
            host.Search = new ProductSearch(data);
            var routes = new Routes(host.Backend, host.Search);

            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, 0));
            host.app = builder.Build();
            host.app.Run(routes.HandleAsync);
            await host.app.StartAsync();

            // The loopback HTTP address the proxy hands tunnels to (http://127.0.0.1:N).
            var address = new Uri(host.app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First());

            var authority = CertificateAuthority.Shared;
            host.proxy = new HttpsProxy(options.Port, data.Hosts, authority, new IPEndPoint(IPAddress.Loopback, address.Port));
            host.proxy.Start();
            host.Port = host.proxy.Port;
            if (options.CertificatePath != null)
            {
                authority.WriteRootPem(options.CertificatePath);
            }
            return host;
        }

        public void Stop()
        {
            proxy?.Dispose();
            proxy = null;
            if (app != null)
            {
                app.StopAsync().GetAwaiter().GetResult();
                ((IDisposable)app).Dispose();
                app = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
