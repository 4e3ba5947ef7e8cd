/*
 * Runs the RolloverDalneLioCertificate step once with a certificate that is still valid and once
 * with one already expired, and checks that the rollover tool runs only for the expired one. Each
 * case creates its own database holding the certificate's thumbprint in SettingValue and puts the
 * certificate in the personal store. It also registers Api and Identity IIS sites in an
 * applicationHost.config under a temporary root, and Identity's appsettings.json gives the step
 * the connection string. The rollover tool is a shell script that writes its arguments to a file,
 * so the file's existence shows that it ran. Dispose restores the configuration variable, removes
 * the certificate and deletes the root.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Dapper;
using Microsoft.Web.Administration;
using SeldeZoUpdater.Library.Helpers;
using SeldeZoUpdater.Library.Models;
using SeldeZoUpdater.Library.Models.Steps;
using Setup.Common.Certificates;
using Setup.Common.IIS;
using Setup.Common.IIS.Models;
using Xunit;
using Binding = Setup.Common.IIS.Models.Binding;

namespace SeldeZoUpdater.Library.Tests
{
    /// <summary>
    /// The certificate step against a DalneLio database on the SQL Server stand-in whose signing thumbprint names a
    /// certificate of the personal store; the package's rollover tool is a script that leaves a file when run.
    /// </summary>
    public class RolloverDalneLioCertificateTests : IDisposable
    {
        /// <summary>
        /// The field is static, so one SQL Server serves both theory cases, and each case creates
        /// its own database.
        /// </summary>
        private static readonly int Port = StartSqlServer();

        /// <summary>
        /// xUnit builds a new instance for each case, so every case gets its own root folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "certificate-step-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The previous value is saved so Dispose can restore it after the test redirects it.
        /// </summary>
        private readonly string previousConfiguration = Environment.GetEnvironmentVariable(ServerManager.ConfigurationPathVariable);
        private readonly IISTool iisTool = new IISTool();
        private X509Certificate2 certificate;

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(ServerManager.ConfigurationPathVariable, previousConfiguration);
            // The store location must match the one used when adding: LocalMachine on Windows and
            // CurrentUser elsewhere.
            using (var store = new X509Store(StoreName.My, OperatingSystem.IsWindows() ? StoreLocation.LocalMachine : StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Remove(certificate);
            }
            Directory.Delete(root, true);
        }

        /// <summary>
        /// With 365 days left the certificate is kept; with -1, expired since yesterday, the step
        /// rolls it over.
        /// </summary>
        [Theory]
        [InlineData(365, false)]
        [InlineData(-1, true)]
        public void AValidCertificateIsKeptAndAnExpiredOneRolled(int daysLeft, bool rolled)
        {
            string database = "DalneLio" + Guid.NewGuid().ToString("N");
            string connectionString = $"Server=127.0.0.1,{Port};Database={database};User Id=sa;Password=sa;Encrypt=False";
            // The database has to exist first, so it is created through master. The GUID-based
            // name occurs only once in the string, so Replace swaps only that part.
            using (var master = new SqlConnection(connectionString.Replace(database, "master")))
                master.Execute($"CREATE DATABASE [{database}]");

            using (var key = RSA.Create(2048))
            {
                var request = new CertificateRequest("CN=DalneLio step test", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                // The certificate is valid from a year ago until daysLeft days from now.
                certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddYears(-1), DateTimeOffset.Now.AddDays(daysLeft));
            }
            using (var store = new X509Store(StoreName.My, OperatingSystem.IsWindows() ? StoreLocation.LocalMachine : StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
            }
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Execute("CREATE TABLE SettingValue ([Group] nvarchar(100) NOT NULL, Property nvarchar(100) NOT NULL, Value nvarchar(max) NULL)");
                // The thumbprint goes in as a Dapper parameter, into the Certificate /
                // SigningCertificateThumbprint row that the step is expected to read.
                connection.Execute("INSERT INTO SettingValue ([Group], Property, Value) VALUES ('Certificate', 'SigningCertificateThumbprint', @thumbprint)", new { thumbprint = certificate.Thumbprint });
            }

            // ServerManager reads and writes this applicationHost.config under root, so the sites
            // created below exist only for this test.
            Environment.SetEnvironmentVariable(ServerManager.ConfigurationPathVariable, Path.Combine(root, "applicationHost.config"));
            // a marker with file version 2 or more (Dapper's) makes the SeldeZo site a version 2 one
            Site("Api", "SeldeZo.API.exe", typeof(SqlMapper).Assembly.Location, "{}");
            // The marker is copied from the IISTool assembly, and appsettings.json points
            // DalneLioConnectionString at this case's database.
            Site("Identity", "DalneLio.exe", typeof(IISTool).Assembly.Location, "{ \"ConnectionStrings\": { \"DalneLioConnectionString\": \"" + connectionString + "\" } }");
            string tool = Directory.CreateDirectory(Path.Combine(root, "package", "DalneLioCertificateRollover")).FullName;
            string ran = Path.Combine(root, "ran");
            // The shebang script is named like the rollover tool and echoes its arguments into the
            // ran file.
            File.WriteAllText(Path.Combine(tool, "DalneLio.CertificateRollover.exe"), "#!/bin/sh\necho \"$@\" > " + ran + "\n");
            File.SetUnixFileMode(Path.Combine(tool, "DalneLio.CertificateRollover.exe"), UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);

            var settings = new UpdaterSettings { DalneLioCertificateRolloverPath = tool };
            // Only the settings, IISTool and CertificateTool slots are filled; the step does not
            // reach the other tools in this test.
            var tools = new ToolsCollection(null, settings, iisTool, null, null, null, null, null, new CertificateTool());
            var step = new RolloverDalneLioCertificate(tools);
            // Progress<T> may raise its reports later on another thread, and nothing here reads
            // them.
            step.PerformStep(new UpdateOptions("Api", "Identity", "Legacy", "2.0", new DalneLioCertificate(null, null)), new Progress<FeedbackEventHandler>());

            Assert.True(step.IsCompleted);
            // The ran file exists only if the tool was started.
            Assert.Equal(rolled, File.Exists(ran));
        }

        /// <summary>
        /// Creates root/sites/name, copies the marker file into it, writes appsettings.json, and
        /// registers an http site whose pool is the name plus Pool and whose port is 8000 plus the
        /// name's length: Api gets 8003 and Identity gets 8008.
        /// </summary>
        private void Site(string name, string marker, string markerSource, string appSettings)
        {
            string folder = Directory.CreateDirectory(Path.Combine(root, "sites", name)).FullName;
            File.Copy(markerSource, Path.Combine(folder, marker));
            File.WriteAllText(Path.Combine(folder, "appsettings.json"), appSettings);
            iisTool.CreateWebsite(new NewWebsite(name + "Pool", name, new Binding(BindingType.http, "", "0.0.0.0", 8000 + name.Length, null), ManagedRuntimeVersion.NetCore, folder));
        }

        /// <summary>
        /// Start-up works as in the payment worker tests: an OS-chosen free port, a background
        /// server thread whose data folder is removed at process exit, and up to 100 connect
        /// attempts 100 ms apart.
        /// </summary>
        private static int StartSqlServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string data = Path.Combine(Path.GetTempPath(), "certificate-step-sql-" + port);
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
    }
}
