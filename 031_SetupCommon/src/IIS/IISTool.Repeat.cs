/*
 * Manages IIS through ServerManager: it creates a site with its application pool, starts and stops
 * sites and their pools, checks for a hosting module, and finds deployed sites by looking for
 * marker files in their physical folders. The public lookups are thin wrappers that pass fixed
 * marker, version-file and connection-string names from the constants classes to four private
 * helper paths. A lookup by name scans every application and virtual directory of one site. A
 * listing scans only the first virtual directory of each bound site. Each public call opens and
 * disposes its own ServerManager, so no state is kept between calls, and CreateWebsite is the only
 * method that commits configuration changes.
 */
namespace Setup.Common.IIS
{
    using Microsoft.Extensions.Configuration;
    using Microsoft.Web.Administration;
    using Setup.Common.IIS.Models;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;

    public class IISTool : IIISTool
    {
        #region methods

        /// <summary>
        /// An existing pool with the requested name is reused untouched; only a newly added pool
        /// gets auto-start and a runtime version. The site is then created with one binding. Its
        /// root application is pointed at the pool, and CommitChanges writes both to the server
        /// configuration in one step.
        /// </summary>
        public void CreateWebsite(NewWebsite website)
        {
            using (var iisManager = new ServerManager())
            {
                ApplicationPool newAppPool = iisManager.ApplicationPools[website.ApplicationPool];
                if (newAppPool == null)
                {
                    newAppPool = iisManager.ApplicationPools.Add(website.ApplicationPool);
                    newAppPool.AutoStart = true;

                    // An empty runtime version means no managed runtime is loaded in the pool. Any
                    // other enum value keeps the default the new pool was created with.
                    if (website.ManagedRuntimeVersion == ManagedRuntimeVersion.NetCore)
                        newAppPool.ManagedRuntimeVersion = "";
                    else if (website.ManagedRuntimeVersion == ManagedRuntimeVersion.NetFramework)
                        newAppPool.ManagedRuntimeVersion = "v4.0";
                }

                Site site = null;

                string bindingInformation = $"{(IPAddress.Any.ToString().Equals(website.Binding.IPAddress) ? "*" : website.Binding.IPAddress)}:{website.Binding.Port}:{website.Binding.HostName}";

                // The http overload takes the protocol name explicitly, while the https overload
                // takes a certificate hash and creates a secure binding that uses that
                // certificate.
                if (website.Binding.Type == BindingType.http)
                    site = iisManager.Sites.Add(website.SiteName, website.Binding.Type.ToString(), bindingInformation, website.Path);
                else if (website.Binding.Type == BindingType.https)
                    site = iisManager.Sites.Add(website.SiteName, bindingInformation, website.Path, website.Binding.CertificateHash);

                site.ServerAutoStart = true;
                // Sites.Add creates the site's root application as the first in the collection,
                // and this assignment is what ties the site to the pool resolved above.
                site.Applications.First().ApplicationPoolName = newAppPool.Name;

                // Nothing above reaches the server until this commit, so an exception before it
                // leaves the IIS configuration unchanged.
                iisManager.CommitChanges();
            }
        }

        public string GetClinicalBrainConnectionString(string websiteName)
        {
            return GetWebsiteConnectionString(websiteName, ConstantWebsiteConnectionStringName.ClinicalBrainConnectionStringName, ConstantWebsiteConfigurationFile.AppSettingsFile);
        }

        public Website GetClinicalBrainWebsiteByName(string websiteName)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, ConstantWebsiteUniqueFile.ClinicalBrainUniqueFile);
        }

        public Website GetSeldeZoWebsiteByName(string websiteName)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, ConstantWebsiteUniqueFile.SeldeZoUniqueFile);
        }

        /// <summary>
        /// Reads the same connection string name as the web.config variant below, but from the
        /// site's appsettings.json instead.
        /// </summary>
        public string GetGarvaTecConnectionStringFromSeldeZoWebsite(string websiteName)
        {
            return GetWebsiteConnectionString(websiteName, ConstantWebsiteConnectionStringName.GarvaTecConnectionStringName, ConstantWebsiteConfigurationFile.AppSettingsFile);
        }

        public string GetGarvaTecConnectionStringFromGarvaTecServerWebsite(string websiteName)
        {
            return GetWebsiteConnectionString(websiteName, ConstantWebsiteConnectionStringName.GarvaTecConnectionStringName, ConstantWebsiteConfigurationFile.WebConfigFile);
        }

        /// <summary>
        /// The caller chooses the marker file, so the same lookup serves whichever gateway build is
        /// expected.
        /// </summary>
        public Website GetGarvaTecGatewayWebsiteByName(string websiteName, string gatewayUniqueFile)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, gatewayUniqueFile);
        }

        public Website GetDalneLioAdminWebsiteByName(string websiteName)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, ConstantWebsiteUniqueFile.DalneLioLegacyAdminUniqueFile);
        }

        public string GetDalneLioConnectionString(string websiteName)
        {
            return GetWebsiteConnectionString(websiteName, ConstantWebsiteConnectionStringName.DalneLioConnectionStringName, ConstantWebsiteConfigurationFile.AppSettingsFile);
        }

        public Website GetDalneLioWebsiteByName(string websiteName)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, ConstantWebsiteUniqueFile.DalneLioUniqueFile);
        }

        public Website GetGarvaTecLegacyServicesWebsiteByName(string websiteName)
        {
            // Passing a version file makes the reported version come from the DLL under bin rather
            // than from the marker file.
            return GetWebsiteByNameAndUniqueFile(websiteName, ConstantWebsiteUniqueFile.GarvaTecLegacyServicesUniqueFile, ConstantWebsiteVersionFile.GarvaTecLegacyServicesVersionFile);
        }

        public Website GetGarvaTecServerWebsiteByName(string websiteName)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, ConstantWebsiteUniqueFile.GarvaTecServerUniqueFile, ConstantWebsiteVersionFile.GarvaTecServerVersionFile);
        }

        /// <summary>
        /// Reads the server-wide module list from the applicationHost configuration. It returns
        /// true as soon as any module's name attribute equals aspnetcoremodulev2, ignoring case; an
        /// empty list or no match gives false.
        /// </summary>
        public bool IsNetCoreHostingModuleInstalled()
        {
            using (var iisManager = new ServerManager())
            {
                Microsoft.Web.Administration.Configuration config = iisManager.GetApplicationHostConfiguration();

                Microsoft.Web.Administration.ConfigurationSection modulesSection = config.GetSection("system.webServer/modules");

                Microsoft.Web.Administration.ConfigurationElementCollection modulesCollection = modulesSection.GetCollection();

                foreach (Microsoft.Web.Administration.ConfigurationElement module in modulesCollection)
                {
                    foreach (KeyValuePair<string, string> attribute in module.RawAttributes)
                    {
                        if (attribute.Key.Equals("name", StringComparison.OrdinalIgnoreCase) && attribute.Value.ToString().Equals("aspnetcoremodulev2", StringComparison.OrdinalIgnoreCase))
                            return true;
                    }
                }
            }

            return false;
        }

        public bool IsPortValid(int port)
        {
            // Accepts exactly the TCP port range 1 to 65535, so 0, negative values and 65536 all
            // fail.
            return port >= 1 && port <= 65535;
        }

        public List<Website> ListClinicalBrainWebsites()
        {
            return ListWebsitesByUniqueFile(ConstantWebsiteUniqueFile.ClinicalBrainUniqueFile);
        }

        public List<Website> ListSeldeZoWebsites()
        {
            return ListWebsitesByUniqueFile(ConstantWebsiteUniqueFile.SeldeZoUniqueFile);
        }

        public List<Website> ListGarvaTecGatewayWebsites(string gatewayUniqueFile)
        {
            return ListWebsitesByUniqueFile(gatewayUniqueFile);
        }

        public List<Website> ListDalneLioAdminWebsites()
        {
            return ListWebsitesByUniqueFile(ConstantWebsiteUniqueFile.DalneLioLegacyAdminUniqueFile);
        }

        public List<Website> ListDalneLioWebsites()
        {
            return ListWebsitesByUniqueFile(ConstantWebsiteUniqueFile.DalneLioUniqueFile);
        }

        public List<Website> ListGarvaTecLegacyServicesWebsites()
        {
            return ListWebsitesByUniqueFile(ConstantWebsiteUniqueFile.GarvaTecLegacyServicesUniqueFile, ConstantWebsiteVersionFile.GarvaTecLegacyServicesVersionFile);
        }

        public List<Website> ListGarvaTecServerWebsites()
        {
            return ListWebsitesByUniqueFile(ConstantWebsiteUniqueFile.GarvaTecServerUniqueFile, ConstantWebsiteVersionFile.GarvaTecServerVersionFile);
        }

        /// <summary>
        /// Finds the site by exact, case-sensitive name and starts the pool of its first
        /// application. A missing site throws ArgumentException, and a pool that is already started
        /// or starting is left alone, so repeated calls are harmless.
        /// </summary>
        public void StartApplicationPoolByWebsite(string websiteName)
        {
            using (var iisManager = new ServerManager())
            {
                var website = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (website == null) throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));

                var applicationPool = iisManager.ApplicationPools[website.Applications.First().ApplicationPoolName];
                if (applicationPool.State != ObjectState.Started && applicationPool.State != ObjectState.Starting)
                    applicationPool.Start();
            }
        }

        /// <summary>
        /// Acts on the site itself rather than its pool; the state check skips a site that is
        /// already started or starting.
        /// </summary>
        public void StartWebsite(string websiteName)
        {
            using (var iisManager = new ServerManager())
            {
                var website = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (website == null) throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));

                if (website.State != ObjectState.Started && website.State != ObjectState.Starting)
                    website.Start();
            }
        }

        /// <summary>
        /// Mirrors the start method: a missing site throws, and a pool already stopped or stopping
        /// is not asked to stop again.
        /// </summary>
        public void StopApplicationPoolByWebsite(string websiteName)
        {
            using (var iisManager = new ServerManager())
            {
                var website = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (website == null) throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));

                var applicationPool = iisManager.ApplicationPools[website.Applications.First().ApplicationPoolName];
                if (applicationPool.State != ObjectState.Stopped && applicationPool.State != ObjectState.Stopping)
                    applicationPool.Stop();
            }
        }

        public void StopWebsite(string websiteName)
        {
            using (var iisManager = new ServerManager())
            {
                var website = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (website == null) throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));

                if (website.State != ObjectState.Stopped && website.State != ObjectState.Stopping)
                    website.Stop();
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Builds a one-file configuration rooted at the expanded physical folder and reads the
        /// ConnectionStrings entry with the given name, returning null when it is absent. The JSON
        /// file is required, so callers check that it exists first.
        /// </summary>
        private string GetAppsettingsConnectionString(string connectionStringName, string configurationFilename, VirtualDirectory virtualDirectory)
        {
            IConfiguration Configuration = new Microsoft.Extensions.Configuration.ConfigurationBuilder()
                     .SetBasePath(Environment.ExpandEnvironmentVariables(virtualDirectory.PhysicalPath))
                     .AddJsonFile(configurationFilename)
                     .Build();

            return Configuration.GetConnectionString(connectionStringName);
        }

        /// <summary>
        /// Maps the given file as if it were an executable's configuration, so the classic
        /// configuration API can read an arbitrary web.config. An absent entry yields null through
        /// the null-conditional.
        /// </summary>
        private string GetWebConfigConnectionString(string connectionStringName, string configurationFilename, VirtualDirectory virtualDirectory)
        {
            var configurationFilePath = Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, configurationFilename));

            ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
            configMap.ExeConfigFilename = configurationFilePath;

            var config = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);

            return config.ConnectionStrings.ConnectionStrings[connectionStringName]?.ConnectionString;
        }

        /// <summary>
        /// Wraps a single marker in a list so both overloads share one search.
        /// </summary>
        private Website GetWebsiteByNameAndUniqueFile(string websiteName, string uniqueFile, string fileToGetVersionFrom = null)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, new List<string> { uniqueFile }, fileToGetVersionFrom);
        }

        /// <summary>
        /// Searches every application and virtual directory of the named site and stops at the
        /// first marker found. It returns null when the site does not exist or no folder holds a
        /// marker. Physical paths are expanded before each file check because IIS can store them
        /// with environment variables such as %SystemDrive%.
        /// </summary>
        private Website GetWebsiteByNameAndUniqueFile(string websiteName, List<string> uniqueFiles, string fileToGetVersionFrom = null)
        {
            using (var iisManager = new ServerManager())
            {
                var site = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (site == null) return null;

                foreach (var application in site.Applications)
                {
                    foreach (var virtualDirectory in application.VirtualDirectories)
                    {
                        foreach (var uniqueFile in uniqueFiles)
                        {
                            var uniqueFilePath = Path.Combine(virtualDirectory.PhysicalPath, uniqueFile);
                            if (File.Exists(Environment.ExpandEnvironmentVariables(uniqueFilePath)))
                            {
                                // The version is read from the separate version file when one is
                                // given, otherwise from the marker file itself.
                                // A version file that is absent skips this marker, as the listing does.
                                var versionFilePath = Environment.ExpandEnvironmentVariables(!string.IsNullOrEmpty(fileToGetVersionFrom) ? Path.Combine(virtualDirectory.PhysicalPath, fileToGetVersionFrom) : uniqueFilePath);
                                if (!File.Exists(versionFilePath))
                                    continue;

                                var fileVersion = FileVersionInfo.GetVersionInfo(versionFilePath);

                                // The Website is built from the pool of the application that owns
                                // the matching folder, together with the file version string of
                                // the chosen file.
                                return new Website(iisManager.ApplicationPools[application.ApplicationPoolName], site, virtualDirectory, fileVersion.FileVersion);
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The first virtual directory, in application order, that contains the configuration file
        /// decides the result; later folders are not consulted even if that file lacks the entry.
        /// The extension is checked only once a file is found, so an unsupported name with no such
        /// file returns null instead of throwing.
        /// </summary>
        private string GetWebsiteConnectionString(string websiteName, string connectionStringName, string configurationFilename)
        {
            using (var iisManager = new ServerManager())
            {
                var site = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (site == null) return null;

                foreach (var application in site.Applications)
                {
                    foreach (var virtualDirectory in application.VirtualDirectories)
                    {
                        var configFilePath = Path.Combine(virtualDirectory.PhysicalPath, configurationFilename);

                        if (File.Exists(Environment.ExpandEnvironmentVariables(configFilePath)))
                        {
                            var extension = Path.GetExtension(configurationFilename);

                            string connectionString;
                            // The comparison is case-sensitive: appsettings.json gives .json and
                            // web.config gives .config, but a name ending in .JSON would throw.
                            if (extension == ".json")
                                connectionString = GetAppsettingsConnectionString(connectionStringName, configurationFilename, virtualDirectory);
                            else if (extension == ".config")
                                connectionString = GetWebConfigConnectionString(connectionStringName, configurationFilename, virtualDirectory);
                            else
                                throw new ArgumentException($"{nameof(configurationFilename)} extension must be .json or .config");

                            // An empty value is reported as null, so callers have a single
                            // not-found result.
                            if (string.IsNullOrEmpty(connectionString))
                                return null;

                            return connectionString;
                        }
                    }
                }
            }

            return null;
        }

        private List<Website> ListWebsitesByUniqueFile(string uniqueFile, string fileToGetVersionFrom = null)
        {
            return ListWebsitesByUniqueFile(new List<string> { uniqueFile }, fileToGetVersionFrom);
        }

        /// <summary>
        /// Only sites with at least one address:port:host binding are considered. Because of the
        /// breaks below, each site adds at most one Website, and only its first application's first
        /// virtual directory is examined, unlike the by-name lookup, which scans them all. Within
        /// that folder the markers are tried in order, and a marker whose version file is missing
        /// is skipped in favour of the next one.
        /// </summary>
        private List<Website> ListWebsitesByUniqueFile(List<string> uniqueFiles, string fileToGetVersionFrom = null)
        {
            List<Website> websites = new List<Website>();

            using (var iisManager = new ServerManager())
            {
                var sitesWithBindings = iisManager.Sites.Where(x => x.Bindings.Any(b => b.IsIPPortHostBinding)).ToList();
                foreach (var site in sitesWithBindings)
                {
                    foreach (var application in site.Applications)
                    {
                        foreach (var virtualDirectory in application.VirtualDirectories)
                        {
                            // For markers {A.exe, B.exe} and a folder holding only B.exe, A.exe
                            // fails the check and B.exe matches, so one entry is added and this
                            // loop ends.
                            foreach (var uniqueFile in uniqueFiles)
                            {
                                var uniqueFilePath = Path.Combine(virtualDirectory.PhysicalPath, uniqueFile);

                                if (File.Exists(Environment.ExpandEnvironmentVariables(uniqueFilePath)))
                                {
                                    FileVersionInfo fileVersion = null;
                                    if (!string.IsNullOrEmpty(fileToGetVersionFrom))
                                    {
                                        if (!File.Exists(Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, fileToGetVersionFrom))))
                                            continue;

                                        fileVersion = FileVersionInfo.GetVersionInfo(Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, fileToGetVersionFrom)));
                                    }
                                    else
                                        fileVersion = FileVersionInfo.GetVersionInfo(Environment.ExpandEnvironmentVariables(uniqueFilePath));

                                    Website website = new Website(iisManager.ApplicationPools[application.ApplicationPoolName], site, virtualDirectory, fileVersion.FileVersion);

                                    websites.Add(website);

                                    break;
                                }
                            }

                            // Leaves after the first virtual directory whether or not a marker
                            // matched.
                            break;
                        }

                        // Likewise leaves after the first application, moving on to the next site.
                        break;
                    }
                }
            }

            return websites;
        }
        #endregion
    }
}
