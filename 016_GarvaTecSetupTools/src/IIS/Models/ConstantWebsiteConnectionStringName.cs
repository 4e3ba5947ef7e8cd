/*
 * Holds the entry names looked up in a site's connection strings, whether read from
 * appsettings.json or from web.config; the GarvaTec name serves both file kinds.
 */
namespace GarvaTec.SetupTools.IIS.Models
{
    public static class ConstantWebsiteConnectionStringName
    {
        public static string GarvaTecConnectionStringName
        {
            get
            {
                return "GarvaTecConnectionString";
            }
        }

        public static string DalneLioConnectionStringName
        {
            get
            {
                return "DalneLioConnectionString";
            }
        }

        public static string ClinicalBrainConnectionStringName
        {
            get
            {
                return "ClinicalBrainConnectionString";
            }
        }
    }
}
