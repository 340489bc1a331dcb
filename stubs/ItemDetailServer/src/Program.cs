// Replacement for the app's back-end server: the command that runs the server by itself, before the app
// starts.
//   ItemDetailServer --port 8443 --cert-out /tmp/soldavex/ca.pem
// Runs until SIGINT or SIGTERM. The PEM file appears once the server answers.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ItemDetailServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var options = new ItemDetailServerOptions();
            for (var i = 0; i < args.Length; i++)
            {
                var value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--port":
                        options.Port = int.Parse(value);
                        i++;
                        break;
                    case "--cert-out":
                        options.CertificatePath = value;
                        i++;
                        break;
                    default:
                        Console.Error.WriteLine("usage: ItemDetailServer --port N --cert-out PATH");
                        return 2;
                }
            }
            if (options.CertificatePath == null)
            {
                Console.Error.WriteLine("--cert-out PATH is needed: the app's process trusts that file (SSL_CERT_FILE).");
                return 2;
            }

            var stop = new ManualResetEventSlim();
            using (PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; stop.Set(); }))
            using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); }))
            using (var server = ItemDetailServerHost.Start(options))
            {
                Console.WriteLine($"ItemDetailServer: proxy on 127.0.0.1:{server.Port}, certificate in {options.CertificatePath}");
                Console.WriteLine($"  start the app with HTTPS_PROXY=http://127.0.0.1:{server.Port} SSL_CERT_FILE={options.CertificatePath}");
                stop.Wait();
            }
            return 0;
        }
    }
}
