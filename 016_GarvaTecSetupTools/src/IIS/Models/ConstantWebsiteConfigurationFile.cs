/*
 * Names the two configuration files that the connection string lookup opens in a site folder;
 * their extensions, .json and .config, decide which reader IISTool uses.
 */
namespace GarvaTec.SetupTools.IIS.Models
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
