/*
 * Contract for the IIS operations setup needs: creating a site from a NewWebsite description, and
 * looking up one site by name or listing all sites, as Website models, for each of several site
 * kinds. It also covers reading connection strings by site name, checking for the .NET Core
 * hosting module and whether a port is valid, and starting, stopping or keeping running a site and
 * its application pool, each addressed by site name.
 */
using Setup.Common.IIS.Models;
using System.Collections.Generic;

namespace Setup.Common.IIS
{
    public interface IIISTool
    {
        void CreateWebsite(Setup.Common.IIS.Models.NewWebsite website);
        string GetClinicalBrainConnectionString(string websiteName);
        Setup.Common.IIS.Models.Website GetClinicalBrainWebsiteByName(string websiteName);
        Setup.Common.IIS.Models.Website GetSeldeZoWebsiteByName(string websiteName);
        string GetGarvaTecConnectionStringFromSeldeZoWebsite(string websiteName);
        string GetGarvaTecConnectionStringFromGarvaTecServerWebsite(string websiteName);
        /// <summary>
        /// Unlike the other lookups, the gateway lookup and listing also take a gatewayUniqueFile
        /// string.
        /// </summary>
        Website GetGarvaTecGatewayWebsiteByName(string websiteName, string gatewayUniqueFile);
        Website GetDalneLioAdminWebsiteByName(string websiteName);
        string GetDalneLioConnectionString(string websiteName);
        Website GetDalneLioWebsiteByName(string websiteName);
        Website GetGarvaTecLegacyServicesWebsiteByName(string websiteName);
        Setup.Common.IIS.Models.Website GetGarvaTecServerWebsiteByName(string websiteName);
        bool IsNetCoreHostingModuleInstalled();
        bool IsPortValid(int port);
        List<Setup.Common.IIS.Models.Website> ListClinicalBrainWebsites();
        List<Setup.Common.IIS.Models.Website> ListSeldeZoWebsites();
        List<Website> ListGarvaTecGatewayWebsites(string gatewayUniqueFile);
        List<Website> ListDalneLioAdminWebsites();
        List<Website> ListDalneLioWebsites();
        List<Website> ListGarvaTecLegacyServicesWebsites();
        List<Setup.Common.IIS.Models.Website> ListGarvaTecServerWebsites();
        void SetWebsiteToAlwaysRunning(string websiteName);
        void StartApplicationPoolByWebsite(string websiteName);
        void StartWebsite(string websiteName);
        void StopApplicationPoolByWebsite(string websiteName);
        void StopWebsite(string websiteName);
    }
}
