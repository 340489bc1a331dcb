// Replacement for the app's back-end server: the certificate authority the server makes at start, so it can
// answer TLS for the app's own host names; its certificate is written as PEM for the app's trust store
// (SSL_CERT_FILE).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace ItemDetailServer
{
    public sealed class CertificateAuthority
    {
        static readonly Lazy<CertificateAuthority> shared = new Lazy<CertificateAuthority>(() => new CertificateAuthority());

        readonly X509Certificate2 root;
        readonly ConcurrentDictionary<string, X509Certificate2> leaves = new ConcurrentDictionary<string, X509Certificate2>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// One authority per process: a process reads its trust store once, so every server started in
        /// the same process must sign with the authority it wrote first.
        /// </summary>
        public static CertificateAuthority Shared => shared.Value;

        CertificateAuthority()
        {
            var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
            var request = new CertificateRequest("CN=ItemDetailServer Test Root", key, HashAlgorithmName.SHA256);
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, true, 0, true));
            request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true));
            request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));
            var now = DateTimeOffset.UtcNow;
            root = request.CreateSelfSigned(now.AddDays(-1), now.AddDays(30));
        }

        public string RootPem => root.ExportCertificatePem() + "\n";

        /// <summary>
        /// Writes the root certificate to <paramref name="path"/> through a temporary file, so a reader
        /// never sees half a file.
        /// </summary>
        public void WriteRootPem(string path)
        {
            var full = Path.GetFullPath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            var temp = full + ".tmp";
            File.WriteAllText(temp, RootPem);
            File.Move(temp, full, true);
        }

        public X509Certificate2 CertificateFor(string host)
        {
            return leaves.GetOrAdd(host, Issue);
        }

        X509Certificate2 Issue(string host)
        {
            var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
            var request = new CertificateRequest("CN=" + host, key, HashAlgorithmName.SHA256);
            var names = new SubjectAlternativeNameBuilder();
            names.AddDnsName(host);
            request.CertificateExtensions.Add(names.Build());
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
            request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature, true));
            request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
            request.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromCertificate(root, true, false));
            var now = DateTimeOffset.UtcNow;
            var serial = new byte[12];
            RandomNumberGenerator.Fill(serial);
            serial[0] &= 0x7F;
            using (var issued = request.Create(root, now.AddDays(-1), now.AddDays(29), serial))
            {
                return issued.CopyWithPrivateKey(key);
            }
        }
    }
}
