/*
 * Names of the two configuration files that IISTool's connection-string lookups open inside a
 * site's folder.
 */
namespace Setup.Common.IIS.Models
{
    public static class ConstantWebsiteConfigurationFile
    {
        public static string AppSettingsFile
        {
            get
            {
                return "appsettings.json";
            }
        }
        public static string WebConfigFile
        {
            get
            {
                return "web.config";
            }
        }
    }
}
