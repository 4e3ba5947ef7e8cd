/*
 * Declares the contract for changing one appsettings JSON connection string or one web.config
 * appSettings value.
 */
namespace GarvaTec.SetupTools.ApplicationSettings
{
    public interface IApplicationSettingsTool
    {
        void ChangeAppsettingsConnectionString(string appsettingsPath, string connectionStringName, string value);
        void ChangeWebConfigAppSetting(string webConfigPath, string appSettingKey, string value);
    }
}
