/*
 * Manages certificates for setup: it creates self-signed certificates and exports them through
 * PowerShell cmdlets, imports PFX files, looks up and lists certificates as Certificate models,
 * and grants an IIS application pool full control over an RSA private key file. The store location
 * is chosen once, at type initialization, by GetPersonalStoreLocation; the store-based methods
 * open that location, while the PowerShell-based ones address cert:\LocalMachine\My directly.
 * Thumbprint lookups use validOnly false and take the first match. Create and import both end by
 * granting key access and then mirroring the public certificate into Mono's store, and both return
 * the thumbprint that the other methods take as input.
 */
using Setup.Common.Certificates.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Setup.Common.Certificates
{
    public class CertificateTool : ICertificateTool
    {
        /// <summary>
        /// LocalMachine on Windows. .NET elsewhere keeps no personal store for the machine, so the
        /// current user's store stands for it there, created when absent as LocalMachine\My always
        /// exists on Windows.
        /// </summary>
        private static readonly StoreLocation PersonalStoreLocation = GetPersonalStoreLocation();

        /// <summary>
        /// Runs once from the static initializer. Off Windows it has side effects: it creates the
        /// .NET store folder and opens CurrentUser\My read-write. An exception here therefore
        /// surfaces as a TypeInitializationException on the first use of CertificateTool.
        /// </summary>
        private static StoreLocation GetPersonalStoreLocation()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return StoreLocation.LocalMachine;

            // .NET makes its store folder only when a certificate is first added; Mono makes its own on open.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".dotnet", "corefx", "cryptography", "x509stores", "my"));
            // The lookup methods open the store with OpenExistingOnly, which fails on a store that
            // does not exist. The folder creation and this open are done first so that those opens
            // can succeed before any certificate has been added.
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                store.Open(OpenFlags.ReadWrite);
            return StoreLocation.CurrentUser;
        }

        /// <summary>
        /// Off Windows, Mono (the update wizard) keeps its own CurrentUser\My, in a form .NET cannot write, and cannot
        /// read .NET's: a certificate added to .NET's store is put in Mono's too (a .cer file, as Mono keeps them).
        /// </summary>
        private static void AddToMonoStore(X509Certificate2 certificate)
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return;

            // DoNotVerify returns the path even when the folder is absent. CreateDirectory then
            // builds the whole chain, or simply returns the folder if it already exists.
            string folder = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), ".mono", "certs", "My")).FullName;
            // One file per thumbprint, so adding the same certificate again overwrites its .cer.
            // RawData is only the encoded certificate, so no private key goes into Mono's store.
            File.WriteAllBytes(Path.Combine(folder, certificate.Thumbprint + ".cer"), certificate.RawData);
        }

        /// <summary>
        /// Returns true unless the certificate is version 3 or later and has at least one key-usage
        /// extension, none of which carries DigitalSignature. A v1 or v2 certificate, or one
        /// without a key-usage extension, counts as unrestricted. An unknown thumbprint throws
        /// ArgumentNullException rather than returning false.
        /// </summary>
        public bool CertificateCanBeUsedForDigitalSignature(string thumbprint)
        {
            using (var store = new X509Store(StoreName.My, PersonalStoreLocation))
            {
                store.Open(OpenFlags.OpenExistingOnly);
                // validOnly false means expired or untrusted certificates still match; when
                // several match, the first one is used.
                var certificates = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);

                if (certificates.Count == 0)
                    throw new ArgumentNullException("Certificate could not be found in local machine.");

                var cert = certificates[0];
                store.Close();

                if (cert.Version >= 3)
                {
                    // Try to find an extension which might restrict its usages
                    var extensions = cert.Extensions
                        .OfType<X509KeyUsageExtension>()
                        .ToList();

                    // If extensions exist, check to see if positive flags exist.
                    if (extensions.Count != 0)
                    {
                        if (!extensions.Any(extension => extension.KeyUsages.HasFlag(X509KeyUsageFlags.DigitalSignature)))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// Creates a self-signed RSA 4096-bit, SHA256 certificate with an exportable key in
        /// LocalMachine\My. It then grants the pool access to the key file, copies the certificate
        /// to Mono's store and returns its thumbprint.
        /// </summary>
        public string CreateCertificate(string friendlyName, int expiresInYears, string applicationPoolWithAccessToCertificate)
        {
            using (PowerShell runspace = PowerShell.Create())
            {
                runspace.AddCommand("New-SelfSignedCertificate");
                runspace.AddParameter("Subject", "CN = GarvaTec");
                runspace.AddParameter("FriendlyName", friendlyName);
                runspace.AddParameter("CertStoreLocation", @"cert:\LocalMachine\My");
                // DigitalSignature is set here, so CertificateCanBeUsedForDigitalSignature returns
                // true for certificates made by this method.
                runspace.AddParameter("KeyUsage", new string[] { "KeyEncipherment", "DigitalSignature" });
                runspace.AddParameter("KeyUsageProperty", "All");
                // The enhanced key usage lists 1.3.6.1.5.5.7.3.1, the server authentication OID
                // that ListLocalMachineSSLCertificates looks for. Together with the private key,
                // this puts these certificates in that list.
                runspace.AddParameter("TextExtension", "2.5.29.37={text}1.3.6.1.5.5.7.3.1, 1.3.6.1.5.5.7.3.2");
                runspace.AddParameter("KeyExportPolicy", "Exportable");
                runspace.AddParameter("KeyAlgorithm", "RSA");
                runspace.AddParameter("KeyLength", "4096");
                runspace.AddParameter("HashAlgorithm", "SHA256");
                // The expiry is midnight of today's date, shifted by the given number of years: 2
                // gives midnight two years ahead, while 0 gives a NotAfter at the start of today.
                runspace.AddParameter("NotAfter", DateTime.Today.AddYears(expiresInYears));
                runspace.AddParameter("Provider", "Microsoft Enhanced RSA and AES Cryptographic Provider");

                // Non-terminating cmdlet errors do not throw here. If nothing is returned, First()
                // throws InvalidOperationException.
                var output = runspace.Invoke();

                // The cmdlet's output wraps the new X509Certificate2 in BaseObject. The private
                // overload is used on it directly, without a store lookup.
                var certificate = output.First().BaseObject as X509Certificate2;
                GiveAccessToCertificatePrivateKeys(certificate, applicationPoolWithAccessToCertificate);
                AddToMonoStore(certificate);

                return certificate.Thumbprint;
            }
        }
        /// <summary>
        /// Pipes the certificate at cert:\localMachine\my\&lt;certificateHash&gt; into
        /// Export-PfxCertificate, which writes a password-protected PFX to filePath.
        /// </summary>
        public void ExportCertificate(string filePath, string certificateHash, string certificatePassword)
        {
            using (PowerShell powerShell = PowerShell.Create())
            {
                powerShell.AddCommand("Get-ChildItem");
                powerShell.AddParameter("-Path", $"cert:\\localMachine\\my\\{certificateHash}");
                // Each AddParameter binds to the command added just before it. So -Path goes to
                // Get-ChildItem, and -FilePath and -Password go to Export-PfxCertificate, in one
                // pipeline.
                powerShell.AddCommand("Export-PfxCertificate");
                powerShell.AddParameter("-FilePath", filePath);
                powerShell.AddParameter("-Password", ConvertToSecureString(certificatePassword));

                powerShell.Invoke();

                // Cmdlet failures are collected in the Error stream rather than thrown. The first
                // one is rethrown here, wrapped, so a failed export does not pass silently.
                if (powerShell.Streams.Error.Count > 0)
                    throw new InvalidOperationException("Certificate export failed.", powerShell.Streams.Error[0].Exception);
            }
        }
        /// <summary>
        /// Unlike the other thumbprint lookups, a miss returns null instead of throwing.
        /// </summary>
        public Certificate GetLocalMachineCertificateByThumbprint(string thumbprint)
        {
            using (var store = new X509Store(StoreName.My, PersonalStoreLocation))
            {
                store.Open(OpenFlags.OpenExistingOnly);
                var certificates = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);

                if (certificates.Count == 0)
                    return null;

                var cert = certificates[0];
                store.Close();

                // Subject and issuer are formatted on a single line. The hash is kept both as
                // bytes and as its hex string.
                var certificate = new Certificate(
                    new AsnEncodedData("CN", cert.SubjectName.RawData).Format(false),
                    new AsnEncodedData("CN", cert.IssuerName.RawData).Format(false),
                    cert.NotAfter,
                    cert.FriendlyName,
                    cert.GetCertHash(),
                    cert.GetCertHashString());

                return certificate;
            }
        }
        /// <summary>
        /// Public entry point for a certificate already in the store. It looks the certificate up,
        /// throwing ArgumentNullException on a miss, and hands it to the private overload.
        /// </summary>
        public void GiveAccessToCertificatePrivateKeys(string thumbprint, string applicationPoolWithAccessToCertificate)
        {
            using (var store = new X509Store(StoreName.My, PersonalStoreLocation))
            {
                store.Open(OpenFlags.OpenExistingOnly);
                var certs = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);

                if (certs.Count == 0)
                    throw new ArgumentNullException("Certificate could not be found in local machine.");

                var cert = certs[0];
                store.Close();

                GiveAccessToCertificatePrivateKeys(cert, applicationPoolWithAccessToCertificate);
            }
        }
        /// <summary>
        /// Loads a PFX with its key in the machine key set, kept after this object is gone
        /// (PersistKeySet) and exportable. It then adds the certificate to the personal store,
        /// grants the pool access, copies it to Mono's store and returns the thumbprint. A wrong
        /// password throws CryptographicException from the constructor; ValidateCertificatePassword
        /// performs the same load and reports that case as false.
        /// </summary>
        public string ImportCertificate(string certificatePath, string certificatePassword, string applicationPoolWithAccessToCertificate)
        {
            var cert = new X509Certificate2(certificatePath, certificatePassword, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);

            using (var x509Store = new X509Store(StoreName.My, PersonalStoreLocation))
            {
                x509Store.Open(OpenFlags.ReadWrite);
                x509Store.Add(cert);
                x509Store.Close();
            }
            GiveAccessToCertificatePrivateKeys(cert, applicationPoolWithAccessToCertificate);
            AddToMonoStore(cert);
            return cert.Thumbprint;
        }
        /// <summary>
        /// Maps every certificate in the personal store to a Certificate, with no filtering; an
        /// empty store gives an empty list.
        /// </summary>
        public List<Certificate> ListLocalMachineCertificates()
        {
            using (var store = new X509Store(StoreName.My, PersonalStoreLocation))
            {
                store.Open(OpenFlags.OpenExistingOnly);
                var certificates = new List<Certificate>();
                var enumerator = store.Certificates.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    X509Certificate2 x509 = enumerator.Current;
                    certificates.Add(new Certificate(
                        new AsnEncodedData("CN", x509.SubjectName.RawData).Format(false),
                        new AsnEncodedData("CN", x509.IssuerName.RawData).Format(false),
                        x509.NotAfter,
                        x509.FriendlyName,
                        x509.GetCertHash(),
                        x509.GetCertHashString()));
                }
                return certificates;
            }
        }
        /// <summary>
        /// Keeps only certificates that have a private key and either have no enhanced key usage
        /// extension or list the server authentication OID in it. For example, a key-bearing
        /// certificate whose usage holds only 1.3.6.1.5.5.7.3.2 is left out, while one with no such
        /// extension is included.
        /// </summary>
        public List<Certificate> ListLocalMachineSSLCertificates()
        {
            using (var store = new X509Store(StoreName.My, PersonalStoreLocation))
            {
                store.Open(OpenFlags.OpenExistingOnly);
                var certificates = new List<Certificate>();
                var enumerator = store.Certificates.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    X509Certificate2 x509 = enumerator.Current;
                    var serverAuthenticationFlag = false;
                    var extensionSetFlag = false;
                    if (x509.HasPrivateKey)
                    {
                        var extensionEnumerator = x509.Extensions.GetEnumerator();
                        while (extensionEnumerator.MoveNext())
                        {
                            var extension = extensionEnumerator.Current;
                            // This is the enhanced key usage extension OID, hence the cast below.
                            // extensionSetFlag records that the certificate's usage is restricted.
                            if (extension.Oid.Value == "2.5.29.37")
                            {
                                extensionSetFlag = true;
                                var oidEnumerator = ((X509EnhancedKeyUsageExtension)extension).EnhancedKeyUsages.GetEnumerator();

                                while (oidEnumerator.MoveNext())
                                {
                                    if (oidEnumerator.Current.Value == "1.3.6.1.5.5.7.3.1")
                                    {
                                        serverAuthenticationFlag = true;
                                    }
                                }
                            }
                        }
                        // A certificate without an enhanced key usage extension is not restricted,
                        // so it is listed as well.
                        if (serverAuthenticationFlag || !extensionSetFlag)
                        {
                            certificates.Add(new Certificate(
                            new AsnEncodedData("CN", x509.SubjectName.RawData).Format(false),
                            new AsnEncodedData("CN", x509.IssuerName.RawData).Format(false),
                            x509.NotAfter,
                            x509.FriendlyName,
                            x509.GetCertHash(),
                            x509.GetCertHashString()));
                        }
                    }
                }
                return certificates;
            }
        }

        /// <summary>
        /// Loads the file only to test the password; success returns true.
        /// </summary>
        public bool ValidateCertificatePassword(string certificatePath, string certificatePassword)
        {
            try
            {
                var x509Certificate2 = new X509Certificate2(certificatePath, certificatePassword);
            }
            catch (CryptographicException ex)
            {
                // Only an HResult whose low 16 bits equal 0x56 is read as a wrong password; for
                // example, 0x80070056 masks to 0x56. Any other error propagates.
                if ((ex.HResult & 0x0000FFFF) == 0x56)
                    return false;

                throw;
            }
            return true;
        }

        #region Private Methods
        /// <summary>
        /// Copies the password into a SecureString one character at a time, for the -Password
        /// parameter of Export-PfxCertificate.
        /// </summary>
        private SecureString ConvertToSecureString(string password)
        {
            var secureString = new SecureString();
            foreach (var c in password)
                secureString.AppendChar(c);

            return secureString;
        }
        /// <summary>
        /// Returns the folder that holds the named key file. It checks the machine key folder under
        /// CommonApplicationData first, then each subfolder of the roaming user's
        /// Microsoft\Crypto\RSA folder, using keyFileName as a search pattern. If neither holds the
        /// file it throws; GetDirectories also throws when the user RSA folder does not exist.
        /// </summary>
        private string FindKeyLocation(string keyFileName)
        {
            var keyLocationWindows2008 = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Microsoft\Crypto\RSA\MachineKeys";
            string[] fileNames = Directory.GetFiles(keyLocationWindows2008, keyFileName);

            if (fileNames.Length != 0)
                return keyLocationWindows2008;

            // fileNames is reused here, first for the list of subfolders and then for the file
            // hits inside each one.
            fileNames = Directory.GetDirectories(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Crypto\RSA\");
            if (fileNames.Length != 0)
            {
                //on win7 the key might be in subfolders
                foreach (string subDir in fileNames)
                {
                    fileNames = Directory.GetFiles(subDir, keyFileName);
                    if (fileNames.Length != 0)
                    {
                        return subDir;
                    }
                }
            }

            throw new Exception("Private key exists but is not accessible");
        }
        private void GiveAccessToCertificatePrivateKeys(X509Certificate2 cert, string user)
        {
            // Only keys exposed as RSACryptoServiceProvider are handled. Any other key type, or no
            // private key at all, leaves the ACL unchanged without an error.
            var rsaCsp = cert.PrivateKey as RSACryptoServiceProvider;

            if (rsaCsp != null)
            {
                // UniqueKeyContainerName is the key file's name on disk, which FindKeyLocation
                // searches for.
                var fileName = rsaCsp.CspKeyContainerInfo.UniqueKeyContainerName;

                var keyLocation = FindKeyLocation(fileName);

                var fullFileName = keyLocation + "\\" + fileName;
                var file = new FileInfo(fullFileName);

                var fileSecurity = file.GetAccessControl();
                // The pool is addressed through its virtual account, IIS AppPool\<name>. The rule
                // grants FullControl on this one key file, with no inheritance flags.
                var account = new System.Security.Principal.NTAccount($"IIS AppPool\\{user}");
                fileSecurity.AddAccessRule(new FileSystemAccessRule(account, FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));
                file.SetAccessControl(fileSecurity);
            }
        }
        #endregion


    }
}
