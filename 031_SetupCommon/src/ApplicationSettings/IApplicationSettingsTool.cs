/*
 * Contract for rewriting one existing connection string in a JSON settings file, or one
 * appSettings value in a web.config.
 */
namespace Setup.Common.ApplicationSettings
{
    public interface IApplicationSettingsTool
    {
        void ChangeAppsettingsConnectionString(string appsettingsPath, string connectionStringName, string value);
        void ChangeWebConfigAppSetting(string webConfigPath, string appSettingKey, string value);
    }
}
