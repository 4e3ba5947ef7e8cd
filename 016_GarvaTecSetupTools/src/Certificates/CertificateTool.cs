/*
 * Manages certificates in the local machine Personal (My) store during setup of IIS-hosted sites.
 * It creates self-signed certificates through the PowerShell New-SelfSignedCertificate cmdlet,
 * imports and exports PFX files, lists and looks up certificates, and checks key usage and PFX
 * passwords. Each lookup opens the store, finds by thumbprint, takes the first match and projects
 * it into the Certificate model. Creating, importing and the public grant call all end in the
 * private overload. That overload locates the private key file on disk through FindKeyLocation and
 * adds a FullControl rule for an IIS application pool identity.
 */
using GarvaTec.SetupTools.Certificates.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Security;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;

namespace GarvaTec.SetupTools.Certificates
{
    public class CertificateTool : ICertificateTool
    {
        #region Public Methods
        /// <summary>
        /// Returns false only when a version 3 or later certificate has at least one KeyUsage
        /// extension and none of them carries DigitalSignature. Older certificates, or ones with no
        /// KeyUsage extension, count as usable. Throws when the thumbprint matches nothing.
        /// </summary>
        public bool CertificateCanBeUsedForDigitalSignature(string thumbprint)
        {
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                // OpenExistingOnly opens the store read-only and fails instead of creating the
                // store if it is absent.
                store.Open(OpenFlags.OpenExistingOnly);
                // validOnly is false, so expired or untrusted certificates are still found.
                var certificateCollection = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
                if (certificateCollection.Count == 0)
                {
                    // ArgumentNullException's single-string constructor takes this text as the
                    // parameter name.
                    throw new ArgumentNullException("Certificate could not be found in local machine.");
                }
                var mainCertificate = certificateCollection[0];
                store.Close();

                // If the certificate version is at least 3, we need to check the extension list
                if (mainCertificate.Version >= 3)
                {
                    var extensions = mainCertificate.Extensions.OfType<X509KeyUsageExtension>().ToList();
                    if (extensions.Count > 0)
                    {
                        // Extensions exist. Check if the flag is included.
                        bool hasDigitalSignatureFlag = extensions.Any(extension => extension.KeyUsages.HasFlag(X509KeyUsageFlags.DigitalSignature));
                        // If the flag is not included, return false.
                        if (!hasDigitalSignatureFlag)
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Runs New-SelfSignedCertificate in an in-process PowerShell instance, grants the given
        /// application pool access to the new private key, and returns the thumbprint. The grant
        /// step only acts when the key is exposed as RSACryptoServiceProvider.
        /// </summary>
        public string CreateCertificate(string friendlyName, int expiresInYears, string applicationPoolWithAccessToCertificate)
        {
            using (PowerShell PowerShellInstance = PowerShell.Create())
            {
                PowerShellInstance.AddCommand("New-SelfSignedCertificate");
                PowerShellInstance.AddParameter("Subject", "CN = GarvaTec");
                PowerShellInstance.AddParameter("FriendlyName", friendlyName);
                PowerShellInstance.AddParameter("CertStoreLocation", @"cert:\LocalMachine\My");
                PowerShellInstance.AddParameter("KeyUsage", new string[] { "KeyEncipherment", "DigitalSignature" });
                PowerShellInstance.AddParameter("KeyUsageProperty", "All");
                PowerShellInstance.AddParameter("TextExtension", "2.5.29.37={text}1.3.6.1.5.5.7.3.1, 1.3.6.1.5.5.7.3.2");
                PowerShellInstance.AddParameter("KeyExportPolicy", "Exportable");
                PowerShellInstance.AddParameter("KeyAlgorithm", "RSA");
                PowerShellInstance.AddParameter("KeyLength", "4096");
                PowerShellInstance.AddParameter("HashAlgorithm", "SHA256");
                // Expiry is midnight of today moved forward by the given years; for example, 2
                // gives today's date two years on at 00:00.
                PowerShellInstance.AddParameter("NotAfter", DateTime.Today.AddYears(expiresInYears));
                PowerShellInstance.AddParameter("Provider", "Microsoft Enhanced RSA and AES Cryptographic Provider");

                // Takes the first object the pipeline returns, and First() throws if the cmdlet
                // returned nothing.
                var certificate = PowerShellInstance.Invoke().First().BaseObject as X509Certificate2;
                GiveAccessToCertificatePrivateKeys(certificate, applicationPoolWithAccessToCertificate);

                return certificate.Thumbprint;
            }
        }

        /// <summary>
        /// Pipes Get-ChildItem on the store path into Export-PfxCertificate, so certificateHash
        /// must be a thumbprint in LocalMachine\My. Non-terminating cmdlet errors go to the Error
        /// stream instead of throwing, so the first one is rethrown as InvalidOperationException.
        /// </summary>
        public void ExportCertificate(string filePath, string certificateHash, string certificatePassword)
        {
            using (PowerShell PowerShellInstance = PowerShell.Create())
            {
                PowerShellInstance.AddCommand("Get-ChildItem");
                PowerShellInstance.AddParameter("-Path", @$"cert:\localMachine\my\{certificateHash}");
                PowerShellInstance.AddCommand("Export-PfxCertificate");
                PowerShellInstance.AddParameter("-FilePath", filePath);
                PowerShellInstance.AddParameter("-Password", ConvertToSecureString(certificatePassword));
                PowerShellInstance.Invoke();

                if (PowerShellInstance.Streams.Error.Count > 0)
                    throw new InvalidOperationException("Certificate export failed.", PowerShellInstance.Streams.Error[0].Exception);
            }
        }

        /// <summary>
        /// Unlike the other thumbprint lookups, this returns null when nothing matches. Subject and
        /// issuer are formatted from the raw name bytes through AsnEncodedData on a single line.
        /// </summary>
        public Certificate? GetLocalMachineCertificateByThumbprint(string thumbprint)
        {
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.OpenExistingOnly);
                var certificateCollection = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
                if (certificateCollection.Count == 0)
                {
                    return null;
                }

                var mainCertificate = certificateCollection[0];
                store.Close();
                return new Certificate(new AsnEncodedData("CN", mainCertificate.SubjectName.RawData).Format(false), new AsnEncodedData("CN", mainCertificate.IssuerName.RawData).Format(false), mainCertificate.NotAfter, mainCertificate.FriendlyName, mainCertificate.GetCertHash(), mainCertificate.GetCertHashString());
            }
        }

        /// <summary>
        /// Looks the certificate up by thumbprint the same way as the other store methods, throwing
        /// if absent, then delegates to the private overload.
        /// </summary>
        public void GiveAccessToCertificatePrivateKeys(string thumbprint, string applicationPoolWithAccessToCertificate)
        {
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.OpenExistingOnly);
                var certificateCollection = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
                if (certificateCollection.Count == 0)
                {
                    throw new ArgumentNullException("Certificate could not be found in local machine.");
                }
                var mainCertificate = certificateCollection[0];
                store.Close();

                GiveAccessToCertificatePrivateKeys(mainCertificate, applicationPoolWithAccessToCertificate);
            }
        }

        /// <summary>
        /// MachineKeySet and PersistKeySet place the private key in the machine key store so it
        /// remains after this object goes away, and Exportable lets ExportCertificate later write
        /// it to a PFX. The certificate is added to LocalMachine\My and the pool is granted access
        /// to its key; ReadWrite is needed for Add.
        /// </summary>
        public string ImportCertificate(string certificatePath, string certificatePassword, string applicationPoolWithAccessToCertificate)
        {
            X509Certificate2 certificate = new X509Certificate2(
                    certificatePath,
                    certificatePassword,
                    X509KeyStorageFlags.MachineKeySet |
                    X509KeyStorageFlags.Exportable |
                    X509KeyStorageFlags.PersistKeySet);

            using (var store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
                store.Close();
                GiveAccessToCertificatePrivateKeys(certificate, applicationPoolWithAccessToCertificate);
            }

            return certificate.Thumbprint;
        }

        /// <summary>
        /// Projects every certificate in LocalMachine\My into the model with no filtering; an empty
        /// store gives an empty list.
        /// </summary>
        public List<Certificate> ListLocalMachineCertificates()
        {
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.OpenExistingOnly);
                var certificateCollection = store.Certificates;
                List<Certificate> certificates = new List<Certificate>();
                foreach (X509Certificate2 cert in certificateCollection)
                {
                    certificates.Add(new Certificate(new AsnEncodedData("CN", cert.SubjectName.RawData).Format(false), new AsnEncodedData("CN", cert.IssuerName.RawData).Format(false), cert.NotAfter, cert.FriendlyName, cert.GetCertHash(), cert.GetCertHashString()));
                }
                return certificates;
            }
        }

        /// <summary>
        /// Keeps only certificates with a private key whose Enhanced Key Usage either includes
        /// server authentication or is absent altogether. A certificate without that extension is
        /// not restricted in use. For example, one whose EKU lists only client authentication is
        /// dropped, while one with no EKU is kept.
        /// </summary>
        public List<Certificate> ListLocalMachineSSLCertificates()
        {
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.OpenExistingOnly);
                var certificateCollection = store.Certificates;
                List<Certificate> certificates = new List<Certificate>();
                foreach (X509Certificate2 cert in certificateCollection)
                {
                    var extensionFound = false;
                    var isServerCertificateFound = false;
                    if (cert.HasPrivateKey)
                    {
                        foreach (X509Extension ext in cert.Extensions)
                        {
                            if (ext.Oid.Value == "2.5.29.37") // Check for Enhanced Key Usage extension
                            {
                                extensionFound = true;
                                X509EnhancedKeyUsageExtension eku = (X509EnhancedKeyUsageExtension)ext;
                                foreach (Oid oid in eku.EnhancedKeyUsages)
                                {
                                    if (oid.Value == "1.3.6.1.5.5.7.3.1") // Check for Server Authentication EKU
                                    {
                                        isServerCertificateFound = true;
                                    }
                                }
                            }
                        }

                        if (isServerCertificateFound || !extensionFound)
                            certificates.Add(new Certificate(new AsnEncodedData("CN", cert.SubjectName.RawData).Format(false), new AsnEncodedData("CN", cert.IssuerName.RawData).Format(false), cert.NotAfter, cert.FriendlyName, cert.GetCertHash(), cert.GetCertHashString()));
                    }
                }

                return certificates;
            }
        }

        /// <summary>
        /// Returns true when the PFX opens with the password, and false only when the exception's
        /// low 16 bits of HResult are 0x56. For example, 0x80070056 masks to 0x56. Other
        /// cryptographic errors are rethrown, and other exception types pass straight through.
        /// </summary>
        public bool ValidateCertificatePassword(string certificatePath, string certificatePassword)
        {
            try
            {
                X509Certificate2 newCertificate = new X509Certificate2(
                    certificatePath,
                    certificatePassword);

            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                switch (ex.HResult & 0xFFFF)
                {
                    case 0x056:
                        return false;
                    default:
                        throw ex;
                }
            }

            return true;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Export-PfxCertificate takes -Password as a SecureString, so the characters are appended
        /// one by one; an empty password gives an empty SecureString.
        /// </summary>
        private SecureString ConvertToSecureString(string password)
        {
            var securePassword = new SecureString();
            foreach (char c in password)
                securePassword.AppendChar(c);
            return securePassword;
        }

        /// <summary>
        /// Returns the folder holding the key container file. It checks the machine key folder
        /// under CommonApplicationData first, then each direct subfolder of the user's RSA folder
        /// under ApplicationData, and throws if none contains the file.
        /// </summary>
        private string FindKeyLocation(string keyFileName)
        {
            //try system store
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                @"\Microsoft\Crypto\RSA\MachineKeys";
            var keyfiles = Directory.GetFiles(folder, keyFileName);
            if (keyfiles.Length > 0)
                return folder;

            //not there either, try user store (last go)
            folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                @"\Microsoft\Crypto\RSA\";
            var subFolder = Directory.GetDirectories(folder);
            if (subFolder.Length > 0)
            {
                foreach (var path in subFolder)
                {
                    keyfiles = Directory.GetFiles(path, keyFileName);
                    if (keyfiles.Length > 0)
                        return path;
                }
            }

            throw new Exception("Private key exists but is not accessible");
        }

        /// <summary>
        /// Adds an Allow FullControl rule for the IIS AppPool account named by user to the ACL of
        /// the key container file. Keys not exposed as RSACryptoServiceProvider, such as CNG keys,
        /// are skipped without error. The rule has no inheritance flags because it targets a single
        /// file.
        /// </summary>
        private void GiveAccessToCertificatePrivateKeys(X509Certificate2 cert, string user)
        {
            if (cert.PrivateKey is RSACryptoServiceProvider privateKey)
            {
                //Get the file name and build the path
                var fileName = FindKeyLocation(privateKey.CspKeyContainerInfo.UniqueKeyContainerName) + "\\" +
                    privateKey.CspKeyContainerInfo.UniqueKeyContainerName;
                var fileInfo = new FileInfo(fileName);
                //get file security info and add another ACL rule for the application pool on IIS
                var fileSecurity = fileInfo.GetAccessControl();
                var security = new NTAccount(@"IIS AppPool\" + user);
                fileSecurity.AddAccessRule(new FileSystemAccessRule(security, FileSystemRights.FullControl,
                    AccessControlType.Allow));
                fileInfo.SetAccessControl(fileSecurity);
            }
        }
        #endregion
    }
}
