/*
 * Creates, inspects, starts and stops IIS sites and application pools through
 * Microsoft.Web.Administration. Each public operation opens its own ServerManager and disposes it
 * at the end, so no IIS state is kept between calls. The Get…ByName and List… wrappers pass marker
 * file names, and optionally a version file, to shared private searches. Those searches walk site,
 * then application, then virtual directory, and test for the files in the expanded physical path.
 * The connection string getters follow the same walk and pick a JSON or XML reader by the file's
 * extension. Only CreateWebsite writes configuration, through CommitChanges.
 */
using GarvaTec.SetupTools.IIS.Models;
using Microsoft.Extensions.Configuration;
using Microsoft.Web.Administration;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;

namespace GarvaTec.SetupTools.IIS
{
    public class IISTool : IIISTool
    {
        /// <summary>
        /// Adds a site with one binding and attaches its root application to the named pool,
        /// creating the pool only when no pool of that name exists. An existing pool keeps its
        /// current settings, including its runtime version. Nothing is persisted until
        /// CommitChanges at the end, so an exception part way through leaves the IIS configuration
        /// unchanged.
        /// </summary>
        public void CreateWebsite(NewWebsite website)
        {
            using (ServerManager iisManager = new ServerManager())
            {
                ApplicationPool applicationPool = iisManager.ApplicationPools[website.ApplicationPool];
                if (applicationPool == null)
                {
                    applicationPool = iisManager.ApplicationPools.Add(website.ApplicationPool);
                    // AutoStart makes the new pool start together with IIS instead of waiting to
                    // be started by hand.
                    applicationPool.AutoStart = true;
                    if (website.ManagedRuntimeVersion == ManagedRuntimeVersion.NetCore)
                    {
                        // An empty runtime version is the IIS "No Managed Code" setting, so the
                        // pool loads no .NET Framework CLR; this is the usual setup for ASP.NET
                        // Core.
                        applicationPool.ManagedRuntimeVersion = "";
                    }
                    else if (website.ManagedRuntimeVersion == ManagedRuntimeVersion.Netframework)
                    {
                        // "v4.0" selects the .NET Framework 4.x CLR; any other enum value leaves
                        // the new pool at the IIS default.
                        applicationPool.ManagedRuntimeVersion = "v4.0";
                    }
                }

                Site iisSite = null;
                var bindingInformation = $"{(IPAddress.Any.ToString().Equals(website.Binding.IPAddress) ? "*" : website.Binding.IPAddress)}:{website.Binding.Port}:{website.Binding.HostName}";
                if (website.Binding.Type == BindingType.http)
                {
                    // This overload takes the protocol name explicitly;
                    // BindingType.http.ToString() yields "http".
                    iisSite = iisManager.Sites.Add(website.SiteName, website.Binding.Type.ToString(), bindingInformation, website.Path);
                }
                else if (website.Binding.Type == BindingType.https)
                {
                    // The overload that takes a certificate hash creates an https binding with
                    // that certificate attached, so no protocol string is passed here.
                    iisSite = iisManager.Sites.Add(website.SiteName, bindingInformation, website.Path, website.Binding.CertificateHash);
                }
                iisSite.ServerAutoStart = true;

                // Sites.Add creates the root application, so First() is that application;
                // assigning the pool name here is what links the site to the pool found or created
                // above.
                iisSite.Applications.First().ApplicationPoolName = applicationPool.Name;

                // Writes every change above to the IIS configuration in one step.
                iisManager.CommitChanges();
            }
        }

        public Website GetSeldeZoWebsiteByName(string websiteName)
        {
            // Both the current and the legacy marker names are tried in that order within each
            // virtual directory, so whichever file is present identifies the site.
            return GetWebsiteByNameAndUniqueFile(websiteName, new List<string>() { ConstantWebsiteUniqueFile.SeldeZoUniqueFile, ConstantWebsiteUniqueFile.SeldeZoLegacyUniqueFile });
        }

        public string GetGarvaTecClinicalBrainConnectionString(string websiteName)
        {
            // Like the other connection string getters, this returns null when the site, the file
            // or the entry is missing, or when the value is empty.
            return GetWebsiteConnectionString(websiteName, ConstantWebsiteConnectionStringName.ClinicalBrainConnectionStringName, ConstantWebsiteConfigurationFile.AppSettingsFile);
        }

        public Website GetGarvaTecClinicalBrainWebsiteByName(string websiteName)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, ConstantWebsiteUniqueFile.GarvaTecClinicalBrainUniqueFile);
        }

        public string GetGarvaTecConnectionStringFromSeldeZoWebsite(string websiteName)
        {
            // Uses the same entry name as GetGarvaTecConnectionStringFromGarvaTecServerWebsite,
            // but looks it up in appsettings.json instead of web.config.
            return GetWebsiteConnectionString(websiteName, ConstantWebsiteConnectionStringName.GarvaTecConnectionStringName, ConstantWebsiteConfigurationFile.AppSettingsFile);
        }

        public string GetGarvaTecConnectionStringFromGarvaTecServerWebsite(string websiteName)
        {
            // Reads web.config through System.Configuration, so the entry must be an add element
            // under connectionStrings.
            return GetWebsiteConnectionString(websiteName, ConstantWebsiteConnectionStringName.GarvaTecConnectionStringName, ConstantWebsiteConfigurationFile.WebConfigFile);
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
            return GetWebsiteByNameAndUniqueFile(websiteName, new List<string>() { ConstantWebsiteUniqueFile.DalneLioUniqueFile, ConstantWebsiteUniqueFile.DalneLioLegacyUniqueFile });
        }

        public Website GetGarvaTecLegacyServicesWebsiteByName(string websiteName)
        {
            // The version comes from the bin assembly named in ConstantWebsiteVersionFile; if that
            // assembly is missing, the site is not returned even when the marker exists.
            return GetWebsiteByNameAndUniqueFile(websiteName, ConstantWebsiteUniqueFile.GarvaTecLegacyServicesUniqueFile, ConstantWebsiteVersionFile.GarvaTecLegacyServicesVersionFile);
        }

        public Website GetGarvaTecServerWebsiteByName(string websiteName)
        {
            return GetWebsiteByNameAndUniqueFile(websiteName, ConstantWebsiteUniqueFile.GarvaTecServerUniqueFile, ConstantWebsiteVersionFile.GarvaTecServerVersionFile);
        }

        public bool IsPortValid(int port)
        {
            // Accepts the TCP port range 1 to 65535 inclusive; 0 and 65536 both give false.
            return port >= 1 && port <= 65535;
        }

        public List<Website> ListSeldeZoWebsites()
        {
            // Lists every site whose root folder holds either marker name. Each site appears at
            // most once, even when both files are present, because the search stops at the first
            // match.
            return ListWebsitesByUniqueFile(new List<string>() { ConstantWebsiteUniqueFile.SeldeZoUniqueFile, ConstantWebsiteUniqueFile.SeldeZoLegacyUniqueFile });
        }

        public List<Website> ListGarvaTecClinicalBrainWebsites()
        {
            return ListWebsitesByUniqueFile(ConstantWebsiteUniqueFile.GarvaTecClinicalBrainUniqueFile);
        }

        public List<Website> ListDalneLioAdminWebsites()
        {
            return ListWebsitesByUniqueFile(ConstantWebsiteUniqueFile.DalneLioLegacyAdminUniqueFile);
        }

        public List<Website> ListDalneLioWebsites()
        {
            return ListWebsitesByUniqueFile(new List<string>() { ConstantWebsiteUniqueFile.DalneLioUniqueFile, ConstantWebsiteUniqueFile.DalneLioLegacyUniqueFile });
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
        /// Finds the site by exact name and starts the pool used by its root application; every
        /// other site sharing that pool is affected as well.
        /// </summary>
        public void StartApplicationPoolByWebsite(string websiteName)
        {
            using (ServerManager iisManager = new ServerManager())
            {
                // The string comparison is ordinal and case-sensitive, so a name differing only in
                // letter case throws below.
                var site = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (site == null)
                {
                    throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));
                }

                var applicationPool = iisManager.ApplicationPools[site.Applications.First().ApplicationPoolName];
                // Skipping pools that are already started or starting means a repeated call does
                // nothing.
                if (applicationPool.State != ObjectState.Started && applicationPool.State != ObjectState.Starting)
                {
                    applicationPool.Start();
                }
            }
        }

        public void StartWebsite(string websiteName)
        {
            using (ServerManager iisManager = new ServerManager())
            {
                var site = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (site == null)
                {
                    throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));
                }

                // A site that is already running or starting is left alone, so a second call does
                // nothing.
                if (site.State != ObjectState.Started && site.State != ObjectState.Starting)
                {
                    site.Start();
                }
            }
        }

        /// <summary>
        /// Mirrors StartApplicationPoolByWebsite: the root application's pool is stopped, which
        /// halts every site that uses that pool.
        /// </summary>
        public void StopApplicationPoolByWebsite(string websiteName)
        {
            using (ServerManager iisManager = new ServerManager())
            {
                var site = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (site == null)
                {
                    throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));
                }

                var applicationPool = iisManager.ApplicationPools[site.Applications.First().ApplicationPoolName];
                if (applicationPool.State != ObjectState.Stopped && applicationPool.State != ObjectState.Stopping)
                {
                    applicationPool.Stop();
                }
            }
        }

        public void StopWebsite(string websiteName)
        {
            using (ServerManager iisManager = new ServerManager())
            {
                var site = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (site == null)
                {
                    throw new ArgumentException($"Could not find website with name \"{websiteName}\" in IIS.", nameof(websiteName));
                }

                // A site that is already stopped or stopping is not stopped again.
                if (site.State != ObjectState.Stopped && site.State != ObjectState.Stopping)
                {
                    site.Stop();
                }
            }
        }

        /// <summary>
        /// Builds a configuration from one JSON file in the site folder. The file is not optional,
        /// so a missing file throws when building. GetConnectionString reads the ConnectionStrings
        /// section, for example ConnectionStrings:DalneLioConnectionString, and gives null when the
        /// entry is absent.
        /// </summary>
        private string GetAppsettingsConnectionString(string connectionStringName, string configurationFilename, VirtualDirectory virtualDirectory)
        {
            IConfigurationBuilder builder = new ConfigurationBuilder().SetBasePath(Environment.ExpandEnvironmentVariables(virtualDirectory.PhysicalPath))
                .AddJsonFile(configurationFilename);
            var config = builder.Build();
            return config.GetConnectionString(connectionStringName);
        }

        /// <summary>
        /// Opens the file as a standalone configuration mapped by path, so only entries in that one
        /// file are seen; a missing entry yields null through the null-conditional access.
        /// </summary>
        private string GetWebConfigConnectionString(string connectionStringName, string configurationFilename, VirtualDirectory virtualDirectory)
        {
            ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
            // Expansion happens after combining, so variables such as %SystemDrive% in the IIS
            // physical path resolve to a real folder.
            var filePath = Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, configurationFilename));
            configMap.ExeConfigFilename = filePath;
            System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
            var connectionString = config.ConnectionStrings.ConnectionStrings[connectionStringName]?.ConnectionString;
            return connectionString;
        }

        private Website GetWebsiteByNameAndUniqueFile(string websiteName, string uniqueFile, string fileToGetVersionFrom = null)
        {
            // Wraps the single marker name in a list so both overloads share one search.
            return GetWebsiteByNameAndUniqueFile(websiteName, new List<string>() { uniqueFile }, fileToGetVersionFrom);
        }

        /// <summary>
        /// Returns the first match, in order of application, then virtual directory, then marker
        /// name, as a Website carrying the pool, site, folder and file version. Returns null when
        /// the site is unknown or no folder holds a marker. Unlike the listing method, this
        /// searches every application and virtual directory of the site.
        /// </summary>
        private Website GetWebsiteByNameAndUniqueFile(string websiteName, List<string> uniqueFiles, string fileToGetVersionFrom = null)
        {
            using (ServerManager iisManager = new ServerManager())
            {
                var site = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (site == null)
                {
                    return null;
                }

                foreach (var application in site.Applications)
                {
                    foreach (var virtualDirectory in application.VirtualDirectories)
                    {
                        foreach (var uniqueFile in uniqueFiles)
                        {
                            var pathToCheck = Path.Combine(virtualDirectory.PhysicalPath, uniqueFile);
                            var path = Environment.ExpandEnvironmentVariables(pathToCheck);
                            if (File.Exists(path))
                            {
                                // When a separate version file is given it must exist; as in the
                                // listing method, a missing one skips this marker.
                                var versionPath = String.IsNullOrEmpty(fileToGetVersionFrom) ? path : Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, fileToGetVersionFrom));
                                if (!File.Exists(versionPath))
                                {
                                    continue;
                                }
                                // GetVersionInfo reads the file's version resource; FileVersion is
                                // null when the file has none, and that null is passed on
                                // unchanged.
                                var fileVersionInfo = FileVersionInfo.GetVersionInfo(versionPath);
                                // The pool passed is the one assigned to the matching application,
                                // which is not necessarily the root application.
                                return new Website(iisManager.ApplicationPools[application.ApplicationPoolName], site, virtualDirectory, fileVersionInfo.FileVersion);
                            }
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Stops at the first folder that contains the configuration file, even when that file
        /// lacks the entry; later folders are not tried.
        /// </summary>
        private string GetWebsiteConnectionString(string websiteName, string connectionStringName, string configurationFilename)
        {
            using (ServerManager iisManager = new ServerManager())
            {
                var site = iisManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                if (site == null)
                {
                    return null;
                }

                foreach (var application in site.Applications)
                {
                    foreach (var virtualDirectory in application.VirtualDirectories)
                    {
                        var path = Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, configurationFilename));
                        if (File.Exists(path))
                        {
                            // The extension check is case-sensitive: "web.config" goes to the XML
                            // reader, while a name ending in ".JSON" reaches the exception.
                            var extension = Path.GetExtension(configurationFilename);
                            string connectionString;
                            if (extension == ".json")
                            {
                                connectionString = GetAppsettingsConnectionString(connectionStringName, configurationFilename, virtualDirectory);
                            }
                            else if (extension == ".config")
                            {
                                connectionString = GetWebConfigConnectionString(connectionStringName, configurationFilename, virtualDirectory);
                            }
                            else
                            {
                                throw new ArgumentException("configurationFilename extension must be .json or .config");
                            }

                            // An empty value is turned into null, so callers only need to test for
                            // null.
                            if (String.IsNullOrEmpty(connectionString))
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

        private List<Website> ListWebsitesByUniqueFile(string uniqueFile, string fileToGetVersionFrom = null)
        {
            // Wraps the single marker name in a list so both overloads share one search.
            return ListWebsitesByUniqueFile(new List<string>() { uniqueFile }, fileToGetVersionFrom);
        }

        /// <summary>
        /// Builds one Website per matching site. Only sites with at least one IP/port/host binding,
        /// such as http or https, are considered. The breaks below limit each site to the first
        /// virtual directory of its first application, normally the site root. Example: a site
        /// whose root holds SeldeZo.API.exe appears once, while a site holding it only in a child
        /// application is not listed.
        /// </summary>
        private List<Website> ListWebsitesByUniqueFile(List<string> uniqueFiles, string fileToGetVersionFrom = null)
        {
            List<Website> websites = new List<Website>();

            using (ServerManager iisManager = new ServerManager())
            {
                foreach (var site in iisManager.Sites.Where(x => x.Bindings.Any(b => b.IsIPPortHostBinding)))
                {
                    foreach (var application in site.Applications)
                    {
                        foreach (var virtualDirectory in application.VirtualDirectories)
                        {
                            foreach (var uniqueFile in uniqueFiles)
                            {
                                var pathToCheck = Path.Combine(virtualDirectory.PhysicalPath, uniqueFile);
                                var path = Environment.ExpandEnvironmentVariables(pathToCheck);
                                if (File.Exists(path))
                                {
                                    FileVersionInfo fileVersionInfo = null;
                                    if (!String.IsNullOrEmpty(fileToGetVersionFrom))
                                    {
                                        if (!File.Exists(Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, fileToGetVersionFrom))))
                                        {
                                            // When the separate version file is missing, continue
                                            // moves on to the next marker name. The version path
                                            // is the same for every marker, so that site ends up
                                            // unlisted.
                                            continue;
                                        }
                                        fileVersionInfo = FileVersionInfo.GetVersionInfo(Environment.ExpandEnvironmentVariables(Path.Combine(virtualDirectory.PhysicalPath, fileToGetVersionFrom)));
                                    }
                                    else
                                    {
                                        // Without a version file, the marker itself supplies the
                                        // version.
                                        fileVersionInfo = FileVersionInfo.GetVersionInfo(path);
                                    }

                                    Website website = new Website(iisManager.ApplicationPools[application.ApplicationPoolName], site, virtualDirectory, fileVersionInfo.FileVersion);
                                    websites.Add(website);
                                    // Stops after the first marker found, so a folder holding both
                                    // names yields one entry.
                                    break;
                                }
                            }

                            // Leaves the virtual directory loop after the first directory, whether
                            // or not a match was found.
                            break;
                        }

                        // Likewise, only the first application of each site is examined.
                        break;
                    }
                }
            }
            return websites;
        }

        /// <summary>
        /// Scans the server-wide modules list in applicationHost.config for an entry whose name
        /// attribute equals aspnetcoremodulev2, ignoring case. It returns true at the first such
        /// entry; any other module name gives false.
        /// </summary>
        public bool IsNetCoreHostingModuleInstalled()
        {
            using (ServerManager iisManager = new ServerManager())
            {
                var moduleSection = iisManager.GetApplicationHostConfiguration().GetSection("system.webServer/modules");
                var moduleCollection = moduleSection.GetCollection();
                foreach (var moduleItem in moduleCollection)
                {
                    // RawAttributes holds each attribute as a string pair, so the name attribute
                    // is tested without needing the section schema.
                    foreach (System.Collections.Generic.KeyValuePair<string, string> item in moduleItem.RawAttributes)
                    {
                        if (item.Key.Equals("name", StringComparison.OrdinalIgnoreCase) && item.Value.ToString().Equals("aspnetcoremodulev2", StringComparison.OrdinalIgnoreCase))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
    }
}
