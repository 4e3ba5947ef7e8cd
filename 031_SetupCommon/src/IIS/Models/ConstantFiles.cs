/*
 * Holds the fixed file and setting names that the IIS lookups use to recognise deployed sites and
 * read their settings. Marker lists hold alternative names, and any one of them identifies a site,
 * tried in list order.
 */
namespace Setup.Common.IIS.Models
{
    using System.Collections.Generic;

    public static class ConstantWebsiteUniqueFile
    {
        public static string GarvaTecServerUniqueFile => "SessoesService.asmx";

        /// <summary>
        /// The property is expression-bodied, so each read returns a new list, and a caller that
        /// changes it affects no other caller.
        /// </summary>
        public static List<string> SeldeZoUniqueFile => new List<string> { "SeldeZo.API.exe", "GarvaTec.API.exe" };

        public static string GarvaTecLegacyServicesUniqueFile => "GarvaTecLegacyServices.svc";

        public static List<string> DalneLioUniqueFile => new List<string> { "DalneLio.exe", "DalneLio.STS.Identity.exe" };

        public static string DalneLioLegacyAdminUniqueFile => "DalneLio.Admin.exe";

        public static List<string> ClinicalBrainUniqueFile => new List<string> { "GarvaTecClinicalBrain.API.exe", "ClinicalBrain.API.exe" };
    }

    public static class ConstantWebsiteVersionFile
    {
        /// <summary>
        /// The path is relative to the virtual directory's physical path and is joined to it with
        /// Path.Combine by the lookups.
        /// </summary>
        public static string GarvaTecLegacyServicesVersionFile => @"bin\GarvaTec.LegacyServices.dll";

        public static string GarvaTecServerVersionFile => @"bin\GarvaTecServer.dll";
    }

    public static class ConstantWebsiteConnectionStringName
    {
        public static string GarvaTecConnectionStringName => "GarvaTecConnectionString";

        public static string DalneLioConnectionStringName => "DalneLioConnectionString";

        public static string ClinicalBrainConnectionStringName => "ClinicalBrainConnectionString";
    }

    public static class ConstantWebsiteConfigurationFile
    {
        /// <summary>
        /// The extension of each name selects the reader: .json uses the configuration builder and
        /// .config uses the classic configuration API.
        /// </summary>
        public static string AppSettingsFile => "appsettings.json";

        public static string WebConfigFile => "web.config";
    }
}
