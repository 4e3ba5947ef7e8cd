// A stand-in for PowerShell's certificate cmdlets (PKI module and the cert: drive), which exist only
// on Windows: New-SelfSignedCertificate, Get-ChildItem on a cert: path and Export-PfxCertificate,
// done with .NET's X509 classes on the X509 stores. On other systems .NET keeps no personal store
// for the machine, so cert:\LocalMachine\<store> is the current user's store there.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;

namespace System.Management.Automation
{
    internal static class CertificateCmdlets
    {
        public static IEnumerable<object> Run(string name, Dictionary<string, object> parameters, List<object> input)
        {
            switch (name.ToLowerInvariant())
            {
                case "new-selfsignedcertificate":
                    return new object[] { NewSelfSignedCertificate(parameters) };
                case "get-childitem":
                    return GetChildItem(parameters);
                case "export-pfxcertificate":
                    return ExportPfxCertificate(parameters, input);
                default:
                    throw new CommandNotFoundException($"The term '{name}' is not recognized as the name of a cmdlet, function, script file, or operable program.");
            }
        }

        private static X509Certificate2 NewSelfSignedCertificate(Dictionary<string, object> parameters)
        {
            var subject = new X500DistinguishedName(Regex.Replace(Text(parameters, "Subject") ?? "CN=localhost", @"\s*=\s*", "="));
            int keyLength = Convert.ToInt32(Text(parameters, "KeyLength") ?? "2048");
            var hashAlgorithm = new HashAlgorithmName((Text(parameters, "HashAlgorithm") ?? "SHA256").ToUpperInvariant());
            string keyAlgorithm = Text(parameters, "KeyAlgorithm") ?? "RSA";
            if (!keyAlgorithm.Equals("RSA", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException($"KeyAlgorithm '{keyAlgorithm}' is not supported.");

#if NETFRAMEWORK
            RSA rsa = new RSACryptoServiceProvider(keyLength);
#else
            RSA rsa = RSA.Create(keyLength);
#endif
            var request = new CertificateRequest(subject, rsa, hashAlgorithm, RSASignaturePadding.Pkcs1);

            if (parameters.TryGetValue("KeyUsage", out object keyUsage))
            {
                X509KeyUsageFlags flags = X509KeyUsageFlags.None;
                foreach (string usage in Values(keyUsage))
                    flags |= (X509KeyUsageFlags)Enum.Parse(typeof(X509KeyUsageFlags), usage, true);
                request.CertificateExtensions.Add(new X509KeyUsageExtension(flags, false));
            }

            foreach (string textExtension in parameters.TryGetValue("TextExtension", out object text) ? Values(text) : Enumerable.Empty<string>())
                request.CertificateExtensions.Add(TextExtension(textExtension));

            request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));

            DateTimeOffset notBefore = DateTimeOffset.Now.AddMinutes(-10);
            DateTimeOffset notAfter = parameters.TryGetValue("NotAfter", out object end) ? new DateTimeOffset(Convert.ToDateTime(end)) : notBefore.AddYears(1);

            StoreLocation location;
            StoreName storeName;
            ParseStorePath(Text(parameters, "CertStoreLocation") ?? @"cert:\CurrentUser\My", out location, out storeName);

            X509KeyStorageFlags storageFlags = X509KeyStorageFlags.PersistKeySet
                | (location == StoreLocation.LocalMachine ? X509KeyStorageFlags.MachineKeySet : X509KeyStorageFlags.UserKeySet);
            if (!"NonExportable".Equals(Text(parameters, "KeyExportPolicy"), StringComparison.OrdinalIgnoreCase))
                storageFlags |= X509KeyStorageFlags.Exportable;

            X509Certificate2 certificate;
            using (X509Certificate2 created = request.CreateSelfSigned(notBefore, notAfter))
                certificate = new X509Certificate2(created.Export(X509ContentType.Pfx), (string)null, storageFlags);

            string friendlyName = Text(parameters, "FriendlyName");
            if (friendlyName != null && RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                certificate.FriendlyName = friendlyName;

            using (var store = new X509Store(storeName, location))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
            }

            return certificate;
        }

        /// <summary>
        /// cert:\Location\Store lists the store; cert:\Location\Store\Thumbprint gives that certificate.
        /// </summary>
        private static IEnumerable<object> GetChildItem(Dictionary<string, object> parameters)
        {
            string path = Text(parameters, "Path") ?? throw new ArgumentException("Path is required.");
            string[] parts = CertPathParts(path);
            if (parts.Length < 2)
                throw new NotSupportedException($"Path '{path}' is not a certificate store path.");

            StoreLocation location;
            StoreName storeName;
            ParseStorePath(@"cert:\" + parts[0] + @"\" + parts[1], out location, out storeName);

            using (var store = new X509Store(storeName, location))
            {
                store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                List<X509Certificate2> certificates = store.Certificates.Cast<X509Certificate2>().ToList();
                if (parts.Length < 3)
                    return certificates.ToList<object>();

                List<object> found = certificates.Where(x => x.Thumbprint.Equals(parts[2], StringComparison.OrdinalIgnoreCase)).ToList<object>();
                if (found.Count == 0)
                    throw new ItemNotFoundException($"Cannot find path '{path}' because it does not exist.");
                return found;
            }
        }

        private static IEnumerable<object> ExportPfxCertificate(Dictionary<string, object> parameters, List<object> input)
        {
            string filePath = Text(parameters, "FilePath") ?? throw new ArgumentException("FilePath is required.");
            object password;
            parameters.TryGetValue("Password", out password);
            string plainPassword = password is SecureString secure ? new NetworkCredential(string.Empty, secure).Password : password?.ToString();

            X509Certificate2 certificate = input.OfType<X509Certificate2>().FirstOrDefault()
                ?? throw new ArgumentException("Export-PfxCertificate needs a certificate as input.");
            if (!certificate.HasPrivateKey)
                throw new CryptographicException("Cannot export non-exportable private key.");

            File.WriteAllBytes(filePath, certificate.Export(X509ContentType.Pfx, plainPassword));
            return new object[] { new FileInfo(filePath) };
        }

        private static X509Extension TextExtension(string textExtension)
        {
            // "2.5.29.37={text}1.3.6.1.5.5.7.3.1, 1.3.6.1.5.5.7.3.2": enhanced key usages
            int separator = textExtension.IndexOf("={text}", StringComparison.OrdinalIgnoreCase);
            if (separator < 0)
                throw new ArgumentException($"TextExtension '{textExtension}' is not in the form OID={{text}}value.");

            string oid = textExtension.Substring(0, separator).Trim();
            string value = textExtension.Substring(separator + "={text}".Length);
            if (oid != "2.5.29.37")
                throw new NotSupportedException($"TextExtension {oid} is not supported.");

            var usages = new OidCollection();
            foreach (string usage in value.Split(',').Select(x => x.Trim()).Where(x => x.Length > 0))
                usages.Add(new Oid(usage));
            return new X509EnhancedKeyUsageExtension(usages, false);
        }

        private static void ParseStorePath(string path, out StoreLocation location, out StoreName storeName)
        {
            string[] parts = CertPathParts(path);
            if (parts.Length < 2)
                throw new NotSupportedException($"Path '{path}' is not a certificate store path.");

            location = (StoreLocation)Enum.Parse(typeof(StoreLocation), parts[0], true);
            storeName = (StoreName)Enum.Parse(typeof(StoreName), parts[1], true);
            if (location == StoreLocation.LocalMachine && !RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                location = StoreLocation.CurrentUser;
        }

        private static string[] CertPathParts(string path)
        {
            if (!path.StartsWith("cert:", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException($"Only cert: paths are supported ('{path}').");

            return path.Substring("cert:".Length).Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static string Text(Dictionary<string, object> parameters, string name)
        {
            return parameters.TryGetValue(name, out object value) ? value?.ToString() : null;
        }

        private static IEnumerable<string> Values(object value)
        {
            return value is IEnumerable<string> values ? values : new[] { value.ToString() };
        }
    }

    public class ItemNotFoundException : Exception
    {
        public ItemNotFoundException(string message) : base(message)
        {
        }
    }
}
