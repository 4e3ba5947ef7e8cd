/*
 * Marker files whose presence in a site's folder tells IISTool which product the site hosts.
 */
using System.Collections.Generic;

namespace Setup.Common.IIS.Models
{
    public static class ConstantWebsiteUniqueFile
    {
        public static string GarvaTecServerUniqueFile
        {
            get
            {
                return "SessoesService.asmx";
            }
        }
        /// <summary>
        /// Each get builds a new list, so a caller's changes do not affect other callers, and the
        /// list order is the order in which candidates are probed.
        /// </summary>
        public static List<string> SeldeZoUniqueFile
        {
            get
            {
                return new List<string>() { "SeldeZo.API.exe", "GarvaTec.API.exe" };
            }
        }
        public static string GarvaTecLegacyServicesUniqueFile
        {
            get
            {
                return "GarvaTecLegacyServices.svc";
            }
        }
        /// <summary>
        /// Either executable marks a DalneLio site, and the first one in the list is checked first.
        /// </summary>
        public static List<string> DalneLioUniqueFile
        {
            get
            {
                return new List<string>() {  "DalneLio.exe", "DalneLio.STS.Identity.exe" };
            }
        }
        public static string DalneLioLegacyAdminUniqueFile
        {
            get
            {
                return "DalneLio.Admin.exe";
            }
        }
        public static List<string> ClinicalBrainUniqueFile
        {
            get
            {
                return new List<string>() { "GarvaTecClinicalBrain.API.exe", "ClinicalBrain.API.exe" };
            }
        }
    }
}
