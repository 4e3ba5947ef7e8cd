namespace Setup.Common.IIS.Models
{
    /// <summary>
    /// Entry names looked up under ConnectionStrings in appsettings.json, or in the
    /// connectionStrings section of web.config. The GarvaTec name is read from both kinds of file.
    /// </summary>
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
