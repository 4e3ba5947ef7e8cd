/*
 * Declares the IIS operations the setup tools need. These are creating a website, finding or
 * listing websites for each application type, and reading connection strings from a named website.
 * They also cover starting and stopping sites and their application pools, and checking the .NET
 * Core hosting module and port validity. Lookups by name return a nullable Website.
 */
using GarvaTec.SetupTools.IIS.Models;
using System.Collections.Generic;

namespace GarvaTec.SetupTools.IIS
{
    public interface IIISTool
    {
        void CreateWebsite(NewWebsite website);
        Website? GetSeldeZoWebsiteByName(string websiteName);
        string GetGarvaTecClinicalBrainConnectionString(string websiteName);
        Website? GetGarvaTecClinicalBrainWebsiteByName(string websiteName);
        string GetGarvaTecConnectionStringFromSeldeZoWebsite(string websiteName);
        string GetGarvaTecConnectionStringFromGarvaTecServerWebsite(string websiteName);
        Website? GetDalneLioAdminWebsiteByName(string websiteName);
        string GetDalneLioConnectionString(string websiteName);
        Website? GetDalneLioWebsiteByName(string websiteName);
        Website? GetGarvaTecLegacyServicesWebsiteByName(string websiteName);
        Website? GetGarvaTecServerWebsiteByName(string websiteName);
        bool IsNetCoreHostingModuleInstalled();
        bool IsPortValid(int port);
        List<Website> ListSeldeZoWebsites();
        List<Website> ListGarvaTecClinicalBrainWebsites();
        List<Website> ListDalneLioAdminWebsites();
        List<Website> ListDalneLioWebsites();
        List<Website> ListGarvaTecLegacyServicesWebsites();
        List<Website> ListGarvaTecServerWebsites();
        void StartApplicationPoolByWebsite(string websiteName);
        void StartWebsite(string websiteName);
        void StopApplicationPoolByWebsite(string websiteName);
        void StopWebsite(string websiteName);
    }
}
