/*
 * Lists marker file names whose presence in a site's physical folder tells IISTool which
 * application the site hosts. Lookups for SeldeZo and DalneLio sites pass a current and a legacy
 * name together, so a site matches if either file exists. When no version file is given, the
 * version reported for the site is read from the marker file itself.
 */
namespace GarvaTec.SetupTools.IIS.Models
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

        public static string SeldeZoUniqueFile
        {
            get
            {
                return "SeldeZo.API.exe";
            }
        }

        public static string SeldeZoLegacyUniqueFile
        {
            get
            {
                return "GarvaTec.API.exe";
            }
        }

        public static string GarvaTecLegacyServicesUniqueFile
        {
            get
            {
                return "GarvaTecLegacyServices.svc";
            }
        }

        public static string DalneLioUniqueFile
        {
            get
            {
                return "DalneLio.exe";
            }
        }

        public static string DalneLioLegacyUniqueFile
        {
            get
            {
                return "DalneLio.STS.Identity.exe";
            }
        }

        public static string DalneLioLegacyAdminUniqueFile
        {
            get
            {
                return "DalneLio.Admin.exe";
            }
        }

        public static string GarvaTecClinicalBrainUniqueFile
        {
            get
            {
                return "GarvaTecClinicalBrain.API.exe";
            }
        }
    }
}
