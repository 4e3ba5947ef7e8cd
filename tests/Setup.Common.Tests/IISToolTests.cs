/*
 * Tests IISTool through Microsoft.Web.Administration's ServerManager, whose configuration is sent
 * to a per-test applicationHost.config under a temp root. The constructor points the environment
 * variable at that file, and Dispose restores the old value and deletes the root. The Site helper
 * writes marker files, creates the website through the tool and can add a second binding straight
 * through ServerManager. Every check opens a fresh ServerManager or reads the XML file, so it sees
 * only changes that were committed.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Web.Administration;
using Setup.Common.IIS;
using Setup.Common.IIS.Models;
using Xunit;
using Binding = Setup.Common.IIS.Models.Binding;

namespace Setup.Common.Tests
{
    /// <summary>
    /// IISTool over the IIS stand-in: each test gets its own applicationHost file and site folders.
    /// </summary>
    public class IISToolTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "iistool-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The variable is process-wide, so the old value is kept and put back in Dispose, leaving
        /// later tests unaffected.
        /// </summary>
        private readonly string previousConfiguration = Environment.GetEnvironmentVariable(ServerManager.ConfigurationPathVariable);
        private readonly IIISTool tool = new IISTool();

        public IISToolTests()
        {
            Directory.CreateDirectory(root);
            // This must be set before any ServerManager opens the configuration, including those
            // the tool opens itself.
            Environment.SetEnvironmentVariable(ServerManager.ConfigurationPathVariable, Path.Combine(root, "applicationHost.config"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(ServerManager.ConfigurationPathVariable, previousConfiguration);
            Directory.Delete(root, true);
        }

        private string Site(string name, string binding, params string[] files)
        {
            string folder = Path.Combine(root, name);
            Directory.CreateDirectory(folder);
            foreach (string file in files)
                File.WriteAllText(Path.Combine(folder, file), file.EndsWith(".json") ? "{ \"ConnectionStrings\": { \"DalneLioConnectionString\": \"Server=127.0.0.1;Database=" + name + "\" } }" : "");

            tool.CreateWebsite(new NewWebsite(name + "Pool", name, new Binding(BindingType.http, "", "0.0.0.0", 8080, null), ManagedRuntimeVersion.NetCore, folder));
            if (binding != null)
            {
                // a second binding with a host name wins the address
                using (var manager = new ServerManager())
                {
                    manager.Sites.First(x => x.Name == name).Bindings.Add(binding, "http");
                    // Committing writes the change to the file, where the tool's own ServerManager
                    // can read it.
                    manager.CommitChanges();
                }
            }
            return folder;
        }

        [Fact]
        public void SiteLookups_FindTheSiteByItsMarkerFileAndReadItsAppsettings()
        {
            // Sites are told apart by marker file: DalneLio.exe marks a DalneLio site and
            // SeldeZo.API.exe marks a SeldeZo site. That is why the DalneLio lookups return null
            // for Api and each list returns only its own site.
            string folder = Site("Identity", "*:80:identity.local", "DalneLio.exe", "appsettings.json");
            Site("Api", null, "SeldeZo.API.exe");

            Website website = tool.GetDalneLioWebsiteByName("Identity");

            Assert.Equal(folder, website.Path);
            Assert.Equal("IdentityPool", website.ApplicationPool);
            Assert.Equal(ManagedRuntimeVersion.NetCore, website.ManagedRuntimeVersion);
            Assert.Equal("http://identity.local:80/", website.Address);
            Assert.Equal("Server=127.0.0.1;Database=Identity", tool.GetDalneLioConnectionString("Identity"));
            Assert.Null(tool.GetDalneLioWebsiteByName("Api"));
            Assert.Null(tool.GetDalneLioWebsiteByName("Missing"));
            // Api is not a DalneLio site and has no appsettings.json, so there is no connection
            // string to return.
            Assert.Null(tool.GetDalneLioConnectionString("Api"));
            Assert.Equal(new[] { "Identity" }, tool.ListDalneLioWebsites().Select(x => x.SiteName));
            Assert.Equal(new[] { "Api" }, tool.ListSeldeZoWebsites().Select(x => x.SiteName));
        }

        [Fact]
        public void StopAndStart_ActOnTheSitesPoolAndAnUnknownSiteThrows()
        {
            Site("Api", null, "SeldeZo.API.exe");

            // Stopping and starting are done by website name but act on the site's pool, ApiPool.
            tool.StopApplicationPoolByWebsite("Api");
            using (var manager = new ServerManager())
                Assert.Equal(ObjectState.Stopped, manager.ApplicationPools["ApiPool"].State);

            tool.StartApplicationPoolByWebsite("Api");
            using (var manager = new ServerManager())
                Assert.Equal(ObjectState.Started, manager.ApplicationPools["ApiPool"].State);

            // An unknown site name makes StopWebsite throw ArgumentException.
            Assert.Throws<ArgumentException>(() => tool.StopWebsite("Missing"));
        }

        [Fact]
        public void SetWebsiteToAlwaysRunning_KeepsThePoolLoaded()
        {
            Site("Api", null, "SeldeZo.API.exe");

            // The site was created as .NET Core, yet afterwards its pool reports "v4.0". The pool
            // also starts AlwaysRunning with a zero idle timeout, and preLoadEnabled is set on the
            // site's application defaults.
            tool.SetWebsiteToAlwaysRunning("Api");

            using (var manager = new ServerManager())
            {
                ApplicationPool pool = manager.ApplicationPools["ApiPool"];
                Assert.Equal(StartMode.AlwaysRunning, pool.StartMode);
                Assert.Equal(TimeSpan.Zero, pool.ProcessModel.IdleTimeout);
                Assert.Equal("v4.0", pool.ManagedRuntimeVersion);
                Assert.Equal("true", manager.Sites.First().ApplicationDefaults.GetAttributeValue("preLoadEnabled"));
            }
            // The application-initialization setting is read straight from the XML. Single()
            // requires exactly one location element, and that element's path is the site name.
            XElement location = XDocument.Load(Path.Combine(root, "applicationHost.config")).Root.Elements("location").Single();
            Assert.Equal("Api", (string)location.Attribute("path"));
            Assert.Equal("true", (string)location.Descendants("applicationInitialization").Single().Attribute("doAppInitAfterRestart"));
        }

        [Fact]
        public void CreateWebsite_GivesANetFrameworkPoolTheV4Runtime()
        {
            string folder = Path.Combine(root, "Legacy");
            Directory.CreateDirectory(folder);

            // NetFrameworkV4 should map to the "v4.0" runtime string, which is the same value the
            // always-running test sees.
            tool.CreateWebsite(new NewWebsite("LegacyPool", "Legacy", new Binding(BindingType.http, "", "127.0.0.1", 81, null), ManagedRuntimeVersion.NetFrameworkV4, folder));

            using (var manager = new ServerManager())
                Assert.Equal("v4.0", manager.ApplicationPools["LegacyPool"].ManagedRuntimeVersion);
        }
    }
}
