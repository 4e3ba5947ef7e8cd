// A stand-in for Microsoft SQL Server: TLS for clients that ask for encryption (Encrypt=True with
// TrustServerCertificate=True). Per MS-TDS the TLS handshake travels inside PRELOGIN packets; afterwards
// the TLS records go on the socket as they are. The certificate is a self-signed one made at start-up.
using System;
using System.IO;
using System.Net;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace SqlServerStandIn.Tds
{
    public sealed class TlsOverTds : Stream
    {
        readonly Stream inner;
        public bool Encapsulate = true;
        int remaining;
        byte packetId = 1;

        public TlsOverTds(Stream inner) { this.inner = inner; }

        static readonly Lazy<X509Certificate2> certificate = new Lazy<X509Certificate2>(() =>
        {
            using var rsa = RSA.Create(2048);
            var req = new CertificateRequest("CN=127.0.0.1", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var san = new SubjectAlternativeNameBuilder();
            san.AddIpAddress(IPAddress.Loopback);
            san.AddDnsName("localhost");
            req.CertificateExtensions.Add(san.Build());
            req.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
            using var cert = req.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(5));
            return X509CertificateLoader.LoadPkcs12(cert.Export(X509ContentType.Pfx), null);
        });

        /// <summary>Runs the server side of the handshake; returns the stream to use from then on.</summary>
        public static Stream Handshake(Stream network)
        {
            var wrapper = new TlsOverTds(network);
            var ssl = new System.Net.Security.SslStream(wrapper, false);
            ssl.AuthenticateAsServer(certificate.Value, false, SslProtocols.Tls12, false);
            wrapper.Encapsulate = false;
            return ssl;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!Encapsulate) return inner.Read(buffer, offset, count);
            if (remaining == 0)
            {
                var header = new byte[8];
                int got = 0;
                while (got < 8)
                {
                    int r = inner.Read(header, got, 8 - got);
                    if (r <= 0) return 0;
                    got += r;
                }
                remaining = ((header[2] << 8) | header[3]) - 8;
                if (remaining <= 0) return 0;
            }
            int n = inner.Read(buffer, offset, Math.Min(count, remaining));
            if (n > 0) remaining -= n;
            return n;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (!Encapsulate) { inner.Write(buffer, offset, count); return; }
            while (count > 0)
            {
                int n = Math.Min(count, 4088);
                int len = n + 8;
                // Each chunk is sent with end-of-message status set on its own packet; MS-TDS sets
                // that status only on the last packet of a message.
                var header = new byte[] { 0x12, 0x01, (byte)(len >> 8), (byte)len, 0, 0, packetId++, 0 };
                inner.Write(header, 0, 8);
                inner.Write(buffer, offset, n);
                offset += n;
                count -= n;
            }
        }

        public override void Flush() => inner.Flush();
        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
