/*
 * Edits deployment configuration files in place. One method changes a value in a JSON appsettings
 * file through a Newtonsoft JObject, and the other changes an XML web.config appSettings entry
 * through System.Configuration. Each method reads the file, changes one existing value and writes
 * the result back to the same path.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.IO;

namespace GarvaTec.SetupTools.ApplicationSettings
{
    public class ApplicationSettingsTool : IApplicationSettingsTool
    {
        public void ChangeAppsettingsConnectionString(string appsettingsPath, string connectionStringName, string value)
        {
            JObject json = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(appsettingsPath));
            // The ConnectionStrings section and the named entry must both already exist; this
            // method only updates a value and throws MissingFieldException rather than adding a
            // key.
            if (!json.ContainsKey("ConnectionStrings"))
            {
                throw new MissingFieldException("appsettings does not contain ConnectionStrings key.");
            }
            var connectionStringSection = json["ConnectionStrings"];
            if (connectionStringSection[connectionStringName] == null)
            {
                throw new MissingFieldException($"appsettings does not contain \"{connectionStringName}\" key.");
            }
            connectionStringSection[connectionStringName] = value;
            // The whole file is rewritten with indented output, so the file's earlier spacing is
            // not kept.
            string formattedJson = JsonConvert.SerializeObject(json, Formatting.Indented);
            File.WriteAllText(appsettingsPath, formattedJson);
        }

        public void ChangeWebConfigAppSetting(string webConfigPath, string appSettingKey, string value)
        {
            var map = new ExeConfigurationFileMap() { ExeConfigFilename = webConfigPath };
            var config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            config.AppSettings.Settings[appSettingKey].Value = value;
            // ConfigurationSaveMode.Modified writes back only the settings that changed.
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
