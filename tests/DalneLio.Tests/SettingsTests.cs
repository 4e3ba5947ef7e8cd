using System.Collections.Generic;
using DalneLio.Controllers.Contracts;
using DalneLio.Models;
using DalneLio.Settings;
using Newtonsoft.Json;
using Serilog.Events;
using Xunit;

namespace DalneLio.Tests
{
    public class SettingsTests
    {
        private static Setting Row(string group, string property, string value) =>
            new Setting { Group = group, Property = property, Value = value };

        [Fact]
        public void LoggingSettings_ReadsTheThreeLoggingGroups()
        {
            var settings = new LoggingSettings(new List<Setting>
            {
                Row("Logging", "MinimumLogLevel", "Warning"),
                Row("Logging", "Overrides", "{\"Microsoft\":\"Error\"}"),
                Row("Logging.File", "EnableCLEFFormat", "true"),
                Row("Logging.CentralLogging", "Url", "http://127.0.0.1:5341"),
                Row("Logging.CentralLogging", "APIKey", "key"),
            });

            Assert.Equal(LogEventLevel.Warning, settings.MinimumLogLevel);
            // Without its own level the file follows the general minimum.
            Assert.Equal(LogEventLevel.Warning, settings.FileMinimumLogLevel);
            Assert.True(settings.FileEnableCEFFormat);
            Assert.Equal("http://127.0.0.1:5341", settings.CentralLoggingUrl);
            Assert.Equal("key", settings.CentralLoggingApiKey);
            Assert.Equal(LogEventLevel.Error, settings.Overrides["Microsoft"]);
        }

        [Fact]
        public void GrantTypes_AreWrittenAndReadByName_AsApiGrantTypesListsThem()
        {
            var json = JsonConvert.SerializeObject(new List<GrantType> { GrantType.ClientCredentials, GrantType.Dalteno });

            Assert.Equal("[\"ClientCredentials\",\"Dalteno\"]", json);
            Assert.Equal(GrantType.RefreshToken, JsonConvert.DeserializeObject<List<GrantType>>("[\"RefreshToken\"]")[0]);
        }
    }
}
