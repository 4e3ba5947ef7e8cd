/*
 * Starts SqlServer.dll on a free loopback port, with its data in a per-test temp folder. It then
 * writes an applicationHost.config naming the SeldeZo and DalneLio sites and points
 * IIS_STANDIN_CONFIG at it. Each test runs UpdaterEngine with an updater assembly's embedded
 * scripts, checks the journal rows, runs again and expects the journal unchanged. xUnit builds a
 * new instance per test, so each test gets its own server, port and folder, and Dispose kills the
 * server before deleting that folder.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Dapper;
using Database.Updater.Common.DbUpCustom;
using Database.Updater.Common.Helpers;
using DbUp;
using DbUp.Engine;
using Xunit;

namespace Database.Updater.Common.Tests
{
    /// <summary>
    /// Runs the two updaters, with the scripts embedded in DalneLio.Updater and SeldeZo.Updater, the way
    /// the update wizard does, against the SQL Server stand-in (stubs/SqlServer) and the IIS stand-in's
    /// sites (IIS_STANDIN_CONFIG).
    /// </summary>
    public class UpdaterRunTests : IDisposable
    {
        /// <summary>
        /// This field initializer runs before the constructor body, so the folder exists when the
        /// config and site files are written into it.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "updater-run-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly Process sqlServer;
        private readonly int port;

        public UpdaterRunTests()
        {
            // Binding port 0 makes the OS pick a free port; the listener is stopped at once so the
            // server process can bind that same number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // SqlServer.dll is looked for beside the test binaries and is started through the
            // dotnet host.
            sqlServer = Process.Start(new ProcessStartInfo("dotnet")
            {
                ArgumentList = { Path.Combine(AppContext.BaseDirectory, "SqlServer.dll"), "--port", port.ToString(), "--data", Path.Combine(folder, "data") },
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // The constructor blocks until the server accepts TCP connections, or throws after
            // about ten seconds.
            WaitForPort();

            var config = Path.Combine(folder, "applicationHost.config");
            File.WriteAllText(config,
                "<configuration><system.applicationHost><applicationPools>" +
                "<add name=\"SeldeZo\" managedRuntimeVersion=\"\" /><add name=\"DalneLio\" managedRuntimeVersion=\"\" />" +
                "</applicationPools><sites>" +
                Site("SeldeZo", 1, "SeldeZo.API.exe", "GarvaTecConnectionString", "GarvaTec", 5000) +
                Site("DalneLio", 2, "DalneLio.exe", "DalneLioConnectionString", "DalneLio", 5001) +
                "</sites></system.applicationHost></configuration>");
            // The updater runs below find the two sites through this process-wide variable.
            Environment.SetEnvironmentVariable("IIS_STANDIN_CONFIG", config);
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree, and the wait lets it exit before its data
            // folder inside folder is deleted.
            sqlServer.Kill(true);
            sqlServer.WaitForExit();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DalneLioUpdaterCreatesItsDatabaseAndASecondRunAppliesNothing()
        {
            var updater = Assembly.Load("DalneLio.Updater");

            // The first run passes -d and the second does not; both must return exit code 0.
            Assert.Equal(0, new UpdaterEngine(updater, SystemType.Identity, new[] { "identity", "-i", "DalneLio", "-d" }).Execute());
            // SystemTypeId 3 picks the Identity rows; Journal sorts them ordinally, so the arrays
            // compare by content regardless of row order.
            var journal = Journal("DalneLio", "SELECT ScriptName FROM dbo.SystemVersion WHERE SystemTypeId = 3");
            Assert.Equal(new[] { "0001_OpenIddict.sql", "0002_SettingValue.sql" }, journal);
            Assert.Equal(0, new UpdaterEngine(updater, SystemType.Identity, new[] { "identity", "-i", "DalneLio" }).Execute());

            // An unchanged journal after the second run shows that no script was applied again.
            Assert.Equal(journal, Journal("DalneLio", "SELECT ScriptName FROM dbo.SystemVersion WHERE SystemTypeId = 3"));
            using var connection = new SqlConnection(ConnectionString("DalneLio"));
            Assert.Equal("http://127.0.0.1:5001/", connection.QueryFirst<string>("SELECT Value FROM SettingValue WHERE [Group] = 'ServiceAddress' AND Property = 'DalneLioUrl'"));
            Assert.Equal(1, connection.QueryFirst<int>("SELECT COUNT(*) FROM Application WHERE ClientId = 'local.client'"));
        }

        [Fact]
        public void SeldeZoUpdaterCreatesItsDatabaseAndASecondRunAppliesNothing()
        {
            var updater = Assembly.Load("SeldeZo.Updater");

            Assert.Equal(0, new UpdaterEngine(updater, SystemType.API, new[] { "api", "-a", "SeldeZo", "-i", "DalneLio", "-d" }).Execute());
            var journal = Journal("GarvaTec", "SELECT ScriptName FROM M1SYSTEM.SystemVersion WHERE PkSystemType = 1");
            // Every 1.0.0 script the updater embeds (GarvaTec\1.0.0\<File>.sql), and no local-run (x.x.x) one.
            var scripts = updater.GetManifestResourceNames().Where(x => x.StartsWith(@"GarvaTec\1.0.0\"))
                .Select(x => x.Substring(x.LastIndexOf('\\') + 1)).OrderBy(x => x, StringComparer.Ordinal);
            // Both sides are ordinally sorted file names, so equality means the run journaled
            // exactly the embedded 1.0.0 scripts and nothing else.
            Assert.Equal(scripts, journal);
            // 0001_Tables.sql sorts first ordinally, so it heads the journal.
            Assert.Equal("0001_Tables.sql", journal[0]);
            Assert.Equal(0, new UpdaterEngine(updater, SystemType.API, new[] { "api", "-a", "SeldeZo", "-i", "DalneLio" }).Execute());

            Assert.Equal(journal, Journal("GarvaTec", "SELECT ScriptName FROM M1SYSTEM.SystemVersion WHERE PkSystemType = 1"));
            using var connection = new SqlConnection(ConnectionString("GarvaTec"));
            // Dapper maps the procedure's two columns by position onto the tuple's Property and
            // Value.
            var addresses = connection.Query<(string Property, string Value)>("M1SYSTEM.SpGetAPIServicesAddresses", commandType: System.Data.CommandType.StoredProcedure).ToList();
            Assert.Contains(("DalneLioUrl", "http://127.0.0.1:5001/"), addresses);
        }

        [Fact]
        public void AScriptNameLongerThan100CharactersIsJournaledWholeAndNotRunAgain()
        {
            Assert.Equal(0, new UpdaterEngine(Assembly.Load("DalneLio.Updater"), SystemType.Identity, new[] { "identity", "-i", "DalneLio" }).Execute());
            // The full name is 144 characters: 15 for the folder prefix, 5 for 0003_, 120 letters
            // and 4 for .sql.
            var script = new SqlScript(@"Identity\1.0.0\0003_" + new string('a', 120) + ".sql", "SELECT 1");
            // Engine builds a fresh UpgradeEngine on each call, so the second one reads the
            // journal as the first left it.
            UpgradeEngine Engine() => DeployChanges.To
                .DalneLio(ConnectionString("DalneLio"), SystemType.Identity, true, false, "Identity", DalneLioJournal.IdentityDatabaseSchema)
                .WithScripts(script)
                .Build();

            Assert.True(Engine().PerformUpgrade().Successful);

            // No scripts to execute means the journaled entry matched the whole 144-character
            // name.
            Assert.Empty(Engine().GetScriptsToExecute());
        }

        private string[] Journal(string database, string sql)
        {
            using var connection = new SqlConnection(ConnectionString(database));
            return connection.Query<string>(sql).OrderBy(x => x, StringComparer.Ordinal).ToArray();
        }

        private string ConnectionString(string database) =>
            $"Server=127.0.0.1,{port};Database={database};User Id=sa;Password=StandIn1;Encrypt=False";

        private string Site(string name, int id, string uniqueFile, string connectionStringName, string database, int sitePort)
        {
            var path = Directory.CreateDirectory(Path.Combine(folder, name)).FullName;
            File.WriteAllText(Path.Combine(path, uniqueFile), "");
            File.WriteAllText(Path.Combine(path, "appsettings.json"),
                "{ \"ConnectionStrings\": { \"" + connectionStringName + "\": \"" + ConnectionString(database) + "\" } }");
            return $"<site name=\"{name}\" id=\"{id}\"><application path=\"/\" applicationPool=\"{name}\">" +
                   $"<virtualDirectory path=\"/\" physicalPath=\"{path}\" /></application>" +
                   $"<bindings><binding protocol=\"http\" bindingInformation=\"127.0.0.1:{sitePort}:\" /></bindings></site>";
        }

        /// <summary>
        /// Makes up to 100 connect attempts 100 ms apart; the first accepted connection returns at
        /// once.
        /// </summary>
        private void WaitForPort()
        {
            for (var i = 0; i < 100; i++)
            {
                try
                {
                    using var client = new TcpClient();
                    client.Connect(IPAddress.Loopback, port);
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("The SQL Server stand-in did not start");
        }
    }
}
