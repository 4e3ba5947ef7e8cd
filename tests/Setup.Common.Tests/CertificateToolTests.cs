/*
 * Runs CertificateTool against the operating system's certificate store rather than against files
 * alone. The main test creates a certificate, then checks its expiry, its signing use and that it
 * is listed. It exports it with a password and checks that password, then deletes it from the
 * store and imports it back. The Remove helper works on X509Store directly, so removal does not
 * depend on the tool being tested.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Setup.Common.Certificates;
using Xunit;

namespace Setup.Common.Tests
{
    /// <summary>
    /// There is no Dispose here; each test cleans up the store and the temp file in its own finally
    /// block.
    /// </summary>
    public class CertificateToolTests
    {
        private readonly ICertificateTool tool = new CertificateTool();

        [Fact]
        public void CreatedCertificate_SignsExportsAndImportsBackWithItsPassword()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pfx");
            // The assertion on the next line shows the second argument works as years: 1 gives an
            // expiry of today plus one year.
            string thumbprint = tool.CreateCertificate("Rollover test", 1, "IdentityPool");
            try
            {
                // Only the date part is compared, so the time of day at creation does not matter.
                Assert.Equal(DateTime.Today.AddYears(1), tool.GetLocalMachineCertificateByThumbprint(thumbprint).ExpirationDate.Date);
                Assert.True(tool.CertificateCanBeUsedForDigitalSignature(thumbprint));
                // The listing reports each thumbprint as CertificateHashString.
                Assert.Contains(tool.ListLocalMachineSSLCertificates(), x => x.CertificateHashString == thumbprint);

                tool.ExportCertificate(file, thumbprint, "secret");
                Assert.True(tool.ValidateCertificatePassword(file, "secret"));
                Assert.False(tool.ValidateCertificatePassword(file, "wrong"));

                // The certificate is removed first and confirmed absent, so the import that
                // follows is what brings it back.
                Remove(thumbprint);
                Assert.Null(tool.GetLocalMachineCertificateByThumbprint(thumbprint));
                // The imported certificate is the same one that was exported, so its thumbprint
                // matches the original.
                Assert.Equal(thumbprint, tool.ImportCertificate(file, "secret", "IdentityPool"));
                Assert.NotNull(tool.GetLocalMachineCertificateByThumbprint(thumbprint));
            }
            finally
            {
                // This runs even after an assertion failure. Calling Remove a second time finds
                // nothing and removes nothing. File.Delete does not throw when the file is absent.
                Remove(thumbprint);
                File.Delete(file);
            }
        }

        [Fact]
        public void ExportCertificate_OfAThumbprintNotInTheStoreThrowsAndWritesNoFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pfx");

            // The export must fail with InvalidOperationException before it creates the target
            // file, which the next assertion checks.
            Assert.Throws<InvalidOperationException>(() => tool.ExportCertificate(file, "0000000000000000000000000000000000000000", "secret"));
            Assert.False(File.Exists(file));
        }

        /// <summary>
        /// The tool's personal store: LocalMachine on Windows, the current user's elsewhere.
        /// </summary>
        internal static void Remove(string thumbprint)
        {
            StoreLocation location = OperatingSystem.IsWindows() ? StoreLocation.LocalMachine : StoreLocation.CurrentUser;
            using (var store = new X509Store(StoreName.My, location))
            {
                // ReadWrite is required because certificates are removed from the store.
                store.Open(OpenFlags.ReadWrite);
                // With validOnly set to false, the untrusted self-signed certificate still
                // matches. Every match is removed.
                foreach (X509Certificate2 certificate in store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false))
                    store.Remove(certificate);
            }
        }
    }
}
