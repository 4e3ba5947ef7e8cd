using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Dapper;
using Microsoft.Web.Administration;
using Xunit;

namespace DalneLio.CertificateRollover.Tests
{
    /// <summary>
    /// The rollover against a DalneLio site in the IIS stand-in whose database lives on the SQL
    /// Server stand-in, with the certificates in the tool's personal store.
    /// </summary>
    public class CertificateRolloverTests : IDisposable
    {
        private static readonly int Port = StartSqlServer();

        // the tool's personal store: LocalMachine on Windows, the current user's elsewhere
        private static readonly StoreLocation Location = OperatingSystem.IsWindows() ? StoreLocation.LocalMachine : StoreLocation.CurrentUser;

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh folder, database and
        /// configuration.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "rollover-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so Dispose can restore whatever the variable held before the test pointed it at its
        /// own config.
        /// </summary>
        private readonly string previousConfiguration = Environment.GetEnvironmentVariable(ServerManager.ConfigurationPathVariable);
        private readonly string connectionString;
        /// <summary>
        /// Every certificate a test may have put in the store, whether directly or through the
        /// tool, so Dispose can remove them by thumbprint.
        /// </summary>
        private readonly List<string> thumbprints = new List<string>();
        private readonly StringWriter output = new StringWriter();

        /// <summary>
        /// The variable is set before the ServerManager is created so the site and pool are written
        /// to this test's applicationHost.config; appsettings.json in the site folder points
        /// DalneLioConnectionString at this test's database.
        /// </summary>
        public CertificateRolloverTests()
        {
            string database = "DalneLio" + Guid.NewGuid().ToString("N");
            connectionString = $"Server=127.0.0.1,{Port};Database={database};User Id=sa;Password=sa;Encrypt=False";

            string site = Path.Combine(root, "DalneLio");
            Directory.CreateDirectory(site);
            File.WriteAllText(Path.Combine(site, "DalneLio.exe"), "");
            File.WriteAllText(Path.Combine(site, "appsettings.json"), "{ \"ConnectionStrings\": { \"DalneLioConnectionString\": \"" + connectionString + "\" } }");
            Environment.SetEnvironmentVariable(ServerManager.ConfigurationPathVariable, Path.Combine(root, "applicationHost.config"));
            using (var manager = new ServerManager())
            {
                manager.ApplicationPools.Add("DalneLioPool").ManagedRuntimeVersion = "";
                manager.Sites.Add("DalneLio", "https", "*:5001:", site).Applications.First().ApplicationPoolName = "DalneLioPool";
                manager.CommitChanges();
            }

            // The test database does not exist yet, so it is created through master; Replace is
            // safe because the GUID-based name occurs once in the string.
            using (var master = new SqlConnection(connectionString.Replace(database, "master")))
                master.Execute($"CREATE DATABASE [{database}]");
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Execute("CREATE TABLE SettingValue ([Group] nvarchar(100) NOT NULL, Property nvarchar(100) NOT NULL, Value nvarchar(max) NULL)");
                // Signing and Encryption start as OLD and Validation as OLDER, so each test can
                // see which ones the tool rewrote; the Logging row shows that other groups stay
                // untouched.
                connection.Execute("INSERT INTO SettingValue ([Group], Property, Value) VALUES ('Certificate', 'SigningCertificateThumbprint', 'OLD'), ('Certificate', 'EncryptionCertificateThumbprint', 'OLD'), ('Certificate', 'ValidationCertificateThumbprint', 'OLDER'), ('Logging', 'Level', 'OLD')");
            }
            // Set after setup, so output holds only what the tool writes.
            Console.SetOut(output);
        }

        public void Dispose()
        {
            // Run replaces both console streams, so both are put back on the real standard streams
            // before anything else.
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
            Console.SetIn(new StreamReader(Console.OpenStandardInput()));
            Environment.SetEnvironmentVariable(ServerManager.ConfigurationPathVariable, previousConfiguration);
            using (var store = new X509Store(StoreName.My, Location))
            {
                store.Open(OpenFlags.ReadWrite);
                foreach (string thumbprint in thumbprints)
                    foreach (X509Certificate2 certificate in store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false))
                        store.Remove(certificate);
            }
            Directory.Delete(root, true);
        }

        private static int StartSqlServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string data = Path.Combine(Path.GetTempPath(), "rollover-sql-" + port);
            new Thread(() => SqlServerStandIn.Server.Main(new[] { "--port", port.ToString(), "--data", data })) { IsBackground = true }.Start();
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete(data, true);
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return port;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("The SQL Server stand-in did not start.");
        }

        /// <summary>
        /// Each line of input answers one prompt in turn; the tool's exit code is returned, 0 on
        /// success and 1 on failure or quit in these tests.
        /// </summary>
        private int Run(string input, params string[] args)
        {
            Console.SetIn(new StringReader(input));
            return new CertificateManager(args).Execute();
        }

        /// <summary>
        /// Keyed by Property alone, so a Property name repeated across groups would make
        /// ToDictionary throw; the seeded names are distinct.
        /// </summary>
        private Dictionary<string, string> Settings()
        {
            using (var connection = new SqlConnection(connectionString))
                return connection.Query<(string Property, string Value)>("SELECT Property, Value FROM SettingValue").ToDictionary(x => x.Property, x => x.Value);
        }

        /// <summary>
        /// Puts the certificate in the store and makes it the current signing certificate in the
        /// settings, which is what the tool looks up as the one being replaced.
        /// </summary>
        private void StoreAsCurrent(X509Certificate2 certificate)
        {
            using (var store = new X509Store(StoreName.My, Location))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
            }
            thumbprints.Add(certificate.Thumbprint);
            using (var connection = new SqlConnection(connectionString))
                connection.Execute("UPDATE SettingValue SET Value = @thumbprint WHERE [Group] = 'Certificate' AND Property = 'SigningCertificateThumbprint'", new { thumbprint = certificate.Thumbprint });
        }

        /// <summary>
        /// Self-signed RSA 2048, valid from yesterday to a year ahead, with a key-usage extension
        /// only when one is asked for. The PFX round trip with Exportable keeps the private key
        /// with the certificate and lets PfxFile export it again.
        /// </summary>
        private X509Certificate2 NewCertificate(X509KeyUsageFlags? keyUsage = null)
        {
            using (RSA rsa = RSA.Create(2048))
            {
                var request = new CertificateRequest("CN=DalneLio test", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                if (keyUsage != null)
                    request.CertificateExtensions.Add(new X509KeyUsageExtension(keyUsage.Value, false));
                using (X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1)))
                    return new X509Certificate2(certificate.Export(X509ContentType.Pfx, "pfx"), "pfx", X509KeyStorageFlags.Exportable);
            }
        }

        /// <summary>
        /// Always the same file, overwritten on each call. The thumbprint is recorded because an
        /// import puts the certificate in the store.
        /// </summary>
        private string PfxFile(X509Certificate2 certificate)
        {
            string file = Path.Combine(root, "new.pfx");
            File.WriteAllBytes(file, certificate.Export(X509ContentType.Pfx, "secret"));
            thumbprints.Add(certificate.Thumbprint);
            return file;
        }

        [Fact]
        public void Import_MakesTheFileSigningAndEncryptionAndKeepsTheCurrentOneForValidation()
        {
            X509Certificate2 current = NewCertificate();
            StoreAsCurrent(current);
            X509Certificate2 imported = NewCertificate();

            // A certificate with no key-usage extension is stored as current here and ends up as
            // the validation certificate.
            Assert.Equal(0, Run("\n", "import", "-i", "DalneLio", "-f", PfxFile(imported), "-p", "secret"));

            Dictionary<string, string> settings = Settings();
            Assert.Equal(imported.Thumbprint, settings["SigningCertificateThumbprint"]);
            Assert.Equal(imported.Thumbprint, settings["EncryptionCertificateThumbprint"]);
            Assert.Equal(current.Thumbprint, settings["ValidationCertificateThumbprint"]);
            Assert.Equal("OLD", settings["Level"]);
        }

        /// <summary>
        /// Two runs in one test. In the first, the signing thumbprint is still OLD, which no stored
        /// certificate has. In the second, the current certificate allows only KeyEncipherment.
        /// Output accumulates, so the second Contains also sees the first run's text.
        /// </summary>
        [Fact]
        public void Import_ClearsValidationWhenTheCurrentCertificateIsNotHereOrCannotSign()
        {
            X509Certificate2 imported = NewCertificate();

            Assert.Equal(0, Run("\n", "import", "-i", "DalneLio", "-f", PfxFile(imported), "-p", "secret"));
            Assert.Null(Settings()["ValidationCertificateThumbprint"]);
            Assert.Contains("Could not find the certificate associated to DalneLio", output.ToString());

            StoreAsCurrent(NewCertificate(X509KeyUsageFlags.KeyEncipherment));
            Assert.Equal(0, Run("\n", "import", "-i", "DalneLio", "-f", PfxFile(NewCertificate()), "-p", "secret"));
            Assert.Null(Settings()["ValidationCertificateThumbprint"]);
            Assert.Contains("Previous certificate is not a signing certificate", output.ToString());
        }

        [Fact]
        public void Import_AWrongPasswordOrAQuitChangesNothing()
        {
            string file = PfxFile(NewCertificate());

            // A wrong password ends with 1 before any setting changes; in the next run, answering
            // q to the prompt also ends with 1.
            Assert.Equal(1, Run("\n", "import", "-i", "DalneLio", "-f", file, "-p", "wrong"));
            Assert.Contains("Certificate password is incorrect.", output.ToString());
            Assert.Equal(1, Run("q\n", "import", "-i", "DalneLio", "-f", file, "-p", "secret"));

            Assert.Equal("OLD", Settings()["SigningCertificateThumbprint"]);
            Assert.Equal("OLDER", Settings()["ValidationCertificateThumbprint"]);
        }

        [Fact]
        public void Manual_CreatesACertificateForTheSiteAndRollsItIn()
        {
            X509Certificate2 current = NewCertificate(X509KeyUsageFlags.DigitalSignature);
            StoreAsCurrent(current);

            // The third answer is 3, and the created certificate below expires three years from
            // today.
            Assert.Equal(0, Run("\n\n3\n", "manual", "-i", "DalneLio"));

            Dictionary<string, string> settings = Settings();
            // The tool made this certificate, so its thumbprint is read back from the settings and
            // recorded for cleanup before any assert can fail.
            thumbprints.Add(settings["SigningCertificateThumbprint"]);
            Assert.NotEqual(current.Thumbprint, settings["SigningCertificateThumbprint"]);
            Assert.Equal(settings["SigningCertificateThumbprint"], settings["EncryptionCertificateThumbprint"]);
            Assert.Equal(current.Thumbprint, settings["ValidationCertificateThumbprint"]);
            using (var store = new X509Store(StoreName.My, Location))
            {
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2 created = store.Certificates.Find(X509FindType.FindByThumbprint, settings["SigningCertificateThumbprint"], false)[0];
                Assert.Equal(DateTime.Today.AddYears(3), created.NotAfter.Date);
                Assert.True(created.HasPrivateKey);
            }
        }
    }
}
