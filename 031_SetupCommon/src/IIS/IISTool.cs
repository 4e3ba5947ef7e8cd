/*
 * Finds, creates and controls IIS sites through ServerManager, and recognises which product a site
 * hosts by looking for marker files in its physical folders. Each public method opens its own
 * ServerManager in a using block, so calls share no state, and configuration edits persist only
 * through the CommitChanges in that same block. The named lookups are thin wrappers that pass
 * marker file names, mostly from the constant classes, to two private cores:
 * GetWebsiteByNameAndUniqueFile for one site and ListWebsitesByUniqueFile for all sites. The
 * connection-string getters find the site's folder the same way and then parse appsettings.json or
 * web.config.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;
using Microsoft.Web.Administration;
using Setup.Common.IIS.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Setup.Common.IIS
{
    public class IISTool : IIISTool
    {
        #region Public Methods

        /// <summary>
        /// Reuses a pool of the same name if one exists and otherwise creates it. It then adds the
        /// site with a single binding, points its root application at the pool and saves everything
        /// in one commit.
        /// </summary>
        public void CreateWebsite(NewWebsite website)
        {
            using (var serverManager = new ServerManager())
            {
                // An existing pool is reused as it is, so its AutoStart and runtime version are
                // not changed; only a newly added pool gets the settings below.
                ApplicationPool applicationPool = serverManager.ApplicationPools[website.ApplicationPool];

                if (applicationPool == null)
                {
                    applicationPool = serverManager.ApplicationPools.Add(website.ApplicationPool);
                    applicationPool.AutoStart = true;

                    // NetCore pools get an empty runtime version and NetFrameworkV4 pools get
                    // v4.0; any other enum value leaves the new pool's runtime version as it was
                    // created.
                    if (website.ManagedRuntimeVersion == ManagedRuntimeVersion.NetCore)
                    {
                        applicationPool.ManagedRuntimeVersion = "";
                    }
                    else if (website.ManagedRuntimeVersion == ManagedRuntimeVersion.NetFrameworkV4)
                    {
                        applicationPool.ManagedRuntimeVersion = "v4.0";
                    }
                }

                Site site = null;
                // Binding information has the form address:port:host, with the any-address text
                // replaced by an asterisk. For example, the any address with port 8080 and host
                // shop gives *:8080:shop, and an empty host gives *:8080: instead.
                string bindingValue = $"{(System.Net.IPAddress.Any.ToString().Equals(website.Binding.IPAddress) ? "*" : website.Binding.IPAddress)}:{website.Binding.Port}:{website.Binding.HostName}";

                // http sites use the overload that takes the protocol name from the enum, and
                // https sites use the overload that also takes the certificate hash.
                if (website.Binding.Type == BindingType.http)
                {
                    site = serverManager.Sites.Add(website.SiteName, website.Binding.Type.ToString(), bindingValue, website.Path);
                }
                else if (website.Binding.Type == BindingType.https)
                {
                    site = serverManager.Sites.Add(website.SiteName, bindingValue, website.Path, website.Binding.CertificateHash);
                }

                site.ServerAutoStart = true;
                // Sites.Add creates one root application, so First() is that application, and it
                // is set to run under the pool chosen above.
                site.Applications.First().ApplicationPoolName = applicationPool.Name;

                // Nothing above reaches applicationHost.config until this commit runs; disposing
                // the manager without it discards the new pool and site.
                serverManager.CommitChanges();
            }
        }

        /// <summary>
        /// Reads ClinicalBrainConnectionString from the site's appsettings.json and returns null
        /// when the site, the file or the entry is missing.
        /// </summary>
        public string GetClinicalBrainConnectionString(string websiteName)
        {
            return GetWebsiteConnectionString(websiteName,
                ConstantWebsiteConnectionStringName.ClinicalBrainConnectionStringName,
                ConstantWebsiteConfigurationFile.AppSettingsFile);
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
        /// Uses the same GarvaTec entry name as the web.config variant below, but SeldeZo sites
        /// keep it in appsettings.json.
        /// </summary>
        public string GetGarvaTecConnectionStringFromSeldeZoWebsite(string websiteName)
        {
            return GetWebsiteConnectionString(websiteName,
                ConstantWebsiteConnectionStringName.GarvaTecConnectionStringName,
                ConstantWebsiteConfigurationFile.AppSettingsFile);
        }

        /// <summary>
        /// GarvaTec server sites keep their connection strings in web.config, so this lookup goes
        /// through the System.Configuration reader.
        /// </summary>
        public string GetGarvaTecConnectionStringFromGarvaTecServerWebsite(string websiteName)
        {
            return GetWebsiteConnectionString(websiteName,
                ConstantWebsiteConnectionStringName.GarvaTecConnectionStringName,
                ConstantWebsiteConfigurationFile.WebConfigFile);
        }

        /// <summary>
        /// The gateway marker file is supplied by the caller instead of coming from
        /// ConstantWebsiteUniqueFile.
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
            return GetWebsiteConnectionString(websiteName,
                ConstantWebsiteConnectionStringName.DalneLioConnectionStringName,
                ConstantWebsiteConfigurationFile.AppSettingsFile);
        }

        public Website GetDalneLioWebsiteByName(string websiteName)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, ConstantWebsiteUniqueFile.DalneLioUniqueFile);
        }

        /// <summary>
        /// Legacy services sites are recognised by the .svc marker but report the version of the
        /// DLL under bin; a site without that DLL is not returned.
        /// </summary>
        public Website GetGarvaTecLegacyServicesWebsiteByName(string websiteName)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, 
                ConstantWebsiteUniqueFile.GarvaTecLegacyServicesUniqueFile, 
                ConstantWebsiteVersionFile.GarvaTecLegacyServicesVersionFile);
        }

        public Website GetGarvaTecServerWebsiteByName(string websiteName)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, 
                ConstantWebsiteUniqueFile.GarvaTecServerUniqueFile,
                ConstantWebsiteVersionFile.GarvaTecServerVersionFile);
        }

        /// <summary>
        /// filename is used as a Directory.GetFiles search pattern, so wildcards such as *.API.exe
        /// match. Only the top level of the site's physical folders is searched, and the version
        /// comes from the first matching file.
        /// </summary>
        public Website GetWebsiteByNameAndFilename(string websiteName, string filename)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, filename, useSearchLike: true);
        }

        /// <summary>
        /// Scans the global modules list in applicationHost.config for an entry named
        /// aspnetcoremodulev2, compared case-insensitively, and returns at the first hit.
        /// </summary>
        public bool IsNetCoreHostingModuleInstalled()
        {
            using (var manager = new ServerManager())
            {
                Microsoft.Web.Administration.ConfigurationSection modulesSection = manager.GetApplicationHostConfiguration().GetSection("system.webServer/modules");
                ConfigurationElementCollection modules = modulesSection.GetCollection();

                foreach (var module in modules)
                {
                    // RawAttributes is searched by hand rather than indexed, so the attribute key
                    // is also matched case-insensitively.
                    foreach (KeyValuePair<string, string> attribute in module.RawAttributes)
                    {
                        if (attribute.Key.Equals("name", StringComparison.OrdinalIgnoreCase) &&
                            attribute.Value.ToString().Equals("aspnetcoremodulev2", StringComparison.OrdinalIgnoreCase))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Accepts the TCP port range 1 to 65535 inclusive; 0 and 65536 both return false.
        /// </summary>
        public bool IsPortValid(int port)
        {
            return port >= 1 && port <= 65535;
        }

        /// <summary>
        /// Returns one entry per matching site, and an empty list rather than null when no site
        /// matches.
        /// </summary>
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

        /// <summary>
        /// As with the single-site lookup, a site that has the .svc marker but no bin DLL is left
        /// out.
        /// </summary>
        public List<Website> ListGarvaTecLegacyServicesWebsites()
        {
            return ListWebsitesByUniqueFile(ConstantWebsiteUniqueFile.GarvaTecLegacyServicesUniqueFile,
                ConstantWebsiteVersionFile.GarvaTecLegacyServicesVersionFile);
        }

        public List<Website> ListGarvaTecServerWebsites()
        {
            return ListWebsitesByUniqueFile(ConstantWebsiteUniqueFile.GarvaTecServerUniqueFile,
                ConstantWebsiteVersionFile.GarvaTecServerVersionFile);
        }

        /// <summary>
        /// filename is a search pattern here, as it is in GetWebsiteByNameAndFilename.
        /// </summary>
        public List<Website> ListWebsitesByFilename(string filename)
        {
            return ListWebsitesByUniqueFile(filename, useSearchLike: true);
        }

        /// <summary>
        /// Sets up the site for warm start: an integrated v4.0 pool that runs always, no idle
        /// shutdown, preloading, and application initialization after a restart. Throws
        /// ArgumentException when no site has exactly that name, compared case-sensitively.
        /// </summary>
        public void SetWebsiteToAlwaysRunning(string websiteName)
        {
            using (var serverManager = new ServerManager())
            {
                Site site = serverManager.Sites.FirstOrDefault(x => x.Name == websiteName);

                if (site == null)
                {
                    throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));
                }

                // Only the root application's pool is changed, and because pools can be shared,
                // the changes also reach every other site that uses this pool.
                ApplicationPool applicationPool = serverManager.ApplicationPools[site.Applications.First().ApplicationPoolName];

                applicationPool.ManagedRuntimeVersion = "v4.0";
                applicationPool.ManagedPipelineMode = ManagedPipelineMode.Integrated;
                applicationPool.StartMode = StartMode.AlwaysRunning;
                // A zero TimeSpan turns off idle shutdown, so the worker process is not stopped
                // after a quiet period.
                applicationPool.ProcessModel.IdleTimeout = new TimeSpan(0, 0, 0);
                // preLoadEnabled is set on the site's application defaults, so it applies to the
                // site's applications that do not override it.
                site.ApplicationDefaults.SetAttributeValue("preLoadEnabled", true);

                Configuration lConfig = serverManager.GetApplicationHostConfiguration();
                // Passing the site name as the location path scopes the applicationInitialization
                // section to this site instead of the server-wide section.
                Microsoft.Web.Administration.ConfigurationSection startUpServiceSection = lConfig.GetSection("system.webServer/applicationInitialization", websiteName);
                startUpServiceSection["doAppInitAfterRestart"] = true;

                // The pool, site and section changes are saved together here, and all of them are
                // lost if an earlier step throws.
                serverManager.CommitChanges();
            }
        }

        /// <summary>
        /// Starts the pool behind the site's root application and throws ArgumentException for an
        /// unknown site.
        /// </summary>
        public void StartApplicationPoolByWebsite(string websiteName)
        {
            using (var serverManager = new ServerManager())
            {
                Site site = serverManager.Sites.FirstOrDefault(x => x.Name == websiteName);

                if (site == null)
                {
                    throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));
                }

                ApplicationPool applicationPool = serverManager.ApplicationPools[site.Applications.First().ApplicationPoolName];

                // Start is skipped when the pool is already starting or started, so repeated calls
                // do nothing. No commit is needed because this changes runtime state, not
                // configuration.
                if (applicationPool.State != ObjectState.Starting && applicationPool.State != ObjectState.Started)
                {
                    applicationPool.Start();
                }
            }
        }

        public void StartWebsite(string websiteName)
        {
            using (var serverManager = new ServerManager())
            {
                Site site = serverManager.Sites.FirstOrDefault(x => x.Name == websiteName);

                if (site == null)
                {
                    throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));
                }

                // Uses the same guard as for the pool: a site that is already starting or started
                // is left alone.
                if (site.State != ObjectState.Starting && site.State != ObjectState.Started)
                {
                    site.Start();
                }
            }
        }

        /// <summary>
        /// Mirrors StartApplicationPoolByWebsite; stopping the pool also stops every other
        /// application that shares it.
        /// </summary>
        public void StopApplicationPoolByWebsite(string websiteName)
        {
            using (var serverManager = new ServerManager())
            {
                Site site = serverManager.Sites.FirstOrDefault(x => x.Name == websiteName);

                if (site == null)
                {
                    throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));
                }

                ApplicationPool applicationPool = serverManager.ApplicationPools[site.Applications.First().ApplicationPoolName];

                if (applicationPool.State != ObjectState.Stopping && applicationPool.State != ObjectState.Stopped)
                {
                    applicationPool.Stop();
                }
            }
        }

        public void StopWebsite(string websiteName)
        {
            using (var serverManager = new ServerManager())
            {
                Site site = serverManager.Sites.FirstOrDefault(x => x.Name == websiteName);

                if (site == null)
                {
                    throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));
                }

                // A site that is already stopping or stopped is left alone.
                if (site.State != ObjectState.Stopping && site.State != ObjectState.Stopped)
                {
                    site.Stop();
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Loads the JSON file from the expanded physical folder and returns the ConnectionStrings
        /// entry of that name, or null if the entry is absent. AddJsonFile is not optional here, so
        /// the caller checks first that the file exists.
        /// </summary>
        private string GetAppsettingsConnectionString(string connectionStringName, string configurationFilename, VirtualDirectory virtualDirectory)
        {
            var builder = new Microsoft.Extensions.Configuration.ConfigurationBuilder()
                         .SetBasePath(Environment.ExpandEnvironmentVariables(virtualDirectory.PhysicalPath))
                         .AddJsonFile(configurationFilename);

            var configuration = builder.Build();
            var connectionString = configuration.GetConnectionString(connectionStringName);

            return connectionString;
        }

        private string GetWebConfigConnectionString(string connectionStringName, string configurationFilename, VirtualDirectory virtualDirectory)
        {
            string configurationFilePath = Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, configurationFilename));
            System.Configuration.ExeConfigurationFileMap configMap = new System.Configuration.ExeConfigurationFileMap();
            configMap.ExeConfigFilename = configurationFilePath;


            // Opening the file as a mapped exe configuration lets web.config be read from outside
            // the site's own process; the null-conditional gives null for a missing entry.
            var configuration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(configMap, System.Configuration.ConfigurationUserLevel.None);
            var connectionString = configuration.ConnectionStrings.ConnectionStrings[connectionStringName]?.ConnectionString;

            return connectionString;
        }

        /// <summary>
        /// Wraps a single marker file in a list for the core overload below.
        /// </summary>
        private Website GetWebsiteByNameAndUniqueFile(
            string websiteName,
            string uniqueFile,
            string fileToGetVersionFrom = null,
            bool useSearchLike = false)
        {
            return GetWebsiteByNameAndUniqueFile(
                websiteName,
                new List<string>() { uniqueFile },
                fileToGetVersionFrom,
                useSearchLike);
        }

        /// <summary>
        /// Returns a Website for the first application, virtual directory and marker file, in that
        /// nesting order, whose folder holds the marker. Returns null if the site does not exist or
        /// nothing matches.
        /// </summary>
        private Website GetWebsiteByNameAndUniqueFile(
            string websiteName, 
            List<string> uniqueFiles,
            string fileToGetVersionFrom = null,
            bool useSearchLike = false)
        {
            using (var serverManager = new ServerManager())
            {
                Site site = serverManager.Sites.FirstOrDefault(x => x.Name == websiteName);

                if (site == null)
                {
                    return null;
                }

                foreach (var application in site.Applications)
                {
                    foreach (var virtualDirectory in application.VirtualDirectories)
                    {
                        foreach (var file in uniqueFiles)
                        {
                            string uniqueFilePath = string.Empty;

                            // In search mode, the first file in the expanded folder that matches
                            // the pattern is used. When nothing matches, the path stays empty and
                            // the existence check below rejects this candidate.
                            if (useSearchLike)
                            {
                                string uniqueFileFind =
                                    Directory.GetFiles(Environment.ExpandEnvironmentVariables(virtualDirectory.PhysicalPath),
                                        file).FirstOrDefault();

                                if (uniqueFileFind != null)
                                {
                                    uniqueFilePath = uniqueFileFind;
                                }
                            }
                            else
                            {
                                // Here the folder is combined unexpanded, and the whole path is
                                // expanded in the existence check that follows.
                                uniqueFilePath = Path.Combine(virtualDirectory.PhysicalPath, file);
                            }

                            if (File.Exists(Environment.ExpandEnvironmentVariables(uniqueFilePath)))
                            {
                                FileVersionInfo fileInformation;

                                // When a version file is given, the version comes from that file,
                                // and a missing version file moves on to the next marker
                                // candidate; otherwise the marker file's own version is used.
                                if (!string.IsNullOrEmpty(fileToGetVersionFrom))
                                {
                                    string versionFilePath = Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, fileToGetVersionFrom));

                                    if (!File.Exists(versionFilePath))
                                        continue;

                                    fileInformation = FileVersionInfo.GetVersionInfo(versionFilePath);
                                }
                                else
                                {
                                    fileInformation = FileVersionInfo.GetVersionInfo(Environment.ExpandEnvironmentVariables(uniqueFilePath));
                                }

                                // The pool is looked up by the matched application's pool name, so
                                // for a child application it can differ from the root
                                // application's pool.
                                return new Website(serverManager.ApplicationPools[application.ApplicationPoolName],
                                                    site,
                                                    virtualDirectory,
                                                    fileInformation.FileVersion);
                            }
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Returns the named connection string from the first virtual directory that contains the
        /// configuration file; later directories are not tried even when that file lacks the entry.
        /// Returns null when the site is missing, no directory has the file, or the entry is null
        /// or empty.
        /// </summary>
        private string GetWebsiteConnectionString(string websiteName, string connectionStringName, string configurationFilename)
        {
            using (var serverManager = new ServerManager())
            {
                Site site = serverManager.Sites.FirstOrDefault(x => x.Name == websiteName);

                if (site == null)
                {
                    return null;
                }

                foreach (var application in site.Applications)
                {
                    foreach (var virtualDirectory in application.VirtualDirectories)
                    {
                        string configurationFilePath = Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, configurationFilename));

                        if (File.Exists(configurationFilePath))
                        {
                            // The reader is chosen from the file name's extension, compared
                            // case-sensitively: appsettings.json gives .json and web.config gives
                            // .config. Any other extension throws ArgumentException, but only once
                            // such a file has been found.
                            string extension = Path.GetExtension(configurationFilename);
                            string connectionString;

                            if (extension == ".json")
                            {
                                connectionString = GetAppsettingsConnectionString(
                                    connectionStringName,
                                    configurationFilename,
                                    virtualDirectory);
                            }
                            else if (extension == ".config")
                            {
                                connectionString = GetWebConfigConnectionString(
                                    connectionStringName,
                                    configurationFilename,
                                    virtualDirectory);
                            }
                            else
                            {
                                throw new ArgumentException("configurationFilename extension must be .json or .config");
                            }

                            if (string.IsNullOrEmpty(connectionString))
                            {
                                return null;
                            }

                            return connectionString;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Wraps a single marker file in a list for the core overload below.
        /// </summary>
        private List<Website> ListWebsitesByUniqueFile(
            string uniqueFile,
            string fileToGetVersionFrom = null,
            bool useSearchLike = false)
        {
            return ListWebsitesByUniqueFile(
                new List<string>() { uniqueFile }, 
                fileToGetVersionFrom,
                useSearchLike);
        }

        /// <summary>
        /// Lists every site that has an IP:port:host binding and whose first application's first
        /// virtual directory holds one of the marker files. Each site appears at most once, and the
        /// list is empty when nothing matches.
        /// </summary>
        private List<Website> ListWebsitesByUniqueFile(
            List<string> uniqueFiles, 
            string fileToGetVersionFrom = null,
            bool useSearchLike = false)
        {
            var websites = new List<Website>();

            using (var serverManager = new ServerManager())
            {
                // Sites that have only other kinds of binding are skipped before any file access.
                foreach (var site in serverManager.Sites.Where(x => 
                            x.Bindings.Any(b => b.IsIPPortHostBinding)))
                {
                    var application = site.Applications.FirstOrDefault();
                    var virtualDirectory = application?.VirtualDirectories.FirstOrDefault();

                    // A site with no application or no virtual directory cannot be probed, so it
                    // is skipped.
                    if (virtualDirectory == null)
                        continue;

                    foreach (var file in uniqueFiles)
                    {
                        string uniqueFilePath = string.Empty;

                        if (useSearchLike)
                        {
                            string uniqueFileFind =
                                Directory.GetFiles(Environment.ExpandEnvironmentVariables(virtualDirectory.PhysicalPath),
                                    file).FirstOrDefault();

                            if (uniqueFileFind != null)
                            {
                                uniqueFilePath = uniqueFileFind;
                            }

                        }
                        else
                        {
                            // Unlike the single-site lookup, the folder is expanded before the
                            // marker name is appended.
                            uniqueFilePath = Path.Combine(Environment.ExpandEnvironmentVariables(virtualDirectory.PhysicalPath), file);
                        }

                        if (File.Exists(Environment.ExpandEnvironmentVariables(uniqueFilePath)))
                        {
                            FileVersionInfo fileVersionInfo = null;

                            if (!string.IsNullOrEmpty(fileToGetVersionFrom))
                            {
                                string versionFilePath = Environment.ExpandEnvironmentVariables(
                                    Path.Combine(virtualDirectory.PhysicalPath, fileToGetVersionFrom));

                                // This continue moves to the next marker candidate of the same
                                // site, not to the next site.
                                if (!File.Exists(versionFilePath))
                                    continue;

                                fileVersionInfo = FileVersionInfo.GetVersionInfo(versionFilePath);
                            }
                            else
                            {
                                fileVersionInfo = FileVersionInfo.GetVersionInfo(
                                    uniqueFilePath);
                            }

                            var website = new Website(
                                serverManager.ApplicationPools[application.ApplicationPoolName],
                                site,
                                virtualDirectory,
                                fileVersionInfo.FileVersion);

                            websites.Add(website);
                            // Stops after the first matching candidate, so a site is never added
                            // twice, for example a SeldeZo folder that holds both executables.
                            break;
                        }
                    }
                }
            }

            return websites;
        }

        #endregion
    }
}
