/*
 * Edits deployed configuration files in place. ChangeAppsettingsConnectionString parses a JSON
 * file, replaces one existing entry under its ConnectionStrings object and writes the file back.
 * ChangeWebConfigAppSetting opens an XML configuration file through System.Configuration and
 * replaces one appSettings value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.IO;

namespace Setup.Common.ApplicationSettings
{
    public class ApplicationSettingsTool : IApplicationSettingsTool
    {
        public void ChangeAppsettingsConnectionString(string appsettingsPath, string connectionStringName, string value)
        {
            var obj = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(appsettingsPath));
            if (!obj.ContainsKey("ConnectionStrings"))
                throw new MissingFieldException("appsettings does not contain ConnectionStrings key.");

            var connectionStringsSection = obj["ConnectionStrings"];
            // Both the ConnectionStrings section and the named entry must already exist; a missing
            // one throws MissingFieldException and leaves the file untouched.
            if (connectionStringsSection[connectionStringName] == null)
                throw new MissingFieldException($"appsettings does not contain \"{connectionStringName}\" key.");

            connectionStringsSection[connectionStringName] = value;
            // The whole file is re-serialized with indentation, so its original layout is not
            // kept.
            var updatedConfig = JsonConvert.SerializeObject(obj, Formatting.Indented);
            File.WriteAllText(appsettingsPath, updatedConfig);
        }

        public void ChangeWebConfigAppSetting(string webConfigPath, string appSettingKey, string value)
        {
            var exeConfigurationFileMap = new ExeConfigurationFileMap { ExeConfigFilename = webConfigPath };
            Configuration configurationManager = ConfigurationManager.OpenMappedExeConfiguration(exeConfigurationFileMap, ConfigurationUserLevel.None);
            // The key must already exist: a missing key yields null from the collection, and this
            // line then throws.
            configurationManager.AppSettings.Settings[appSettingKey].Value = value;
            configurationManager.Save(ConfigurationSaveMode.Modified);
        }
    }
}
