/*
 * Builds logging settings from group, property and value rows and checks the levels, the file
 * format flag, the central logging values and the per-source overrides they expose. A second case
 * checks the defaults used when rows are missing. A third checks that API settings classes find
 * rows only in their own domain and group, and that a value which cannot be parsed throws only
 * when its property is read.
 */
using System;
using System.Collections.Generic;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using Serilog.Events;
using Xunit;

namespace SeldeZo.CrossCutting.Settings.Tests
{
    public class LoggingAndDomainSettingsTests
    {
        private static LoggingSetting Log(string group, string property, string value) =>
            new LoggingSetting { Group = group, Property = property, Value = value };

        [Fact]
        public void LoggingSettings_ReadTheRowsStartUpHandsToTheLogger()
        {
            var settings = new LoggingSettings(new List<LoggingSetting>
            {
                Log("SeldeZo.Logging", "MinimumLogLevel", "Warning"),
                Log("SeldeZo.Logging", "Overrides", "{\"Microsoft\":\"Error\"}"),
                Log("SeldeZo.Logging.File", "EnableCLEFFormat", "true"),
                Log("CentralLogging", "Url", "http://127.0.0.1:5341"),
                Log("CentralLogging", "APIKey", "key"),
            });

            // There is no file-group level row, so the file level falls back to the general level,
            // Warning here.
            Assert.Equal(LogEventLevel.Warning, settings.MinimumLogLevel);
            Assert.Equal(LogEventLevel.Warning, settings.FileMinimumLogLevel);
            Assert.True(settings.FileEnableCEFFormat);
            Assert.Equal("http://127.0.0.1:5341", settings.CentralLoggingUrl);
            Assert.Equal("key", settings.CentralLoggingApiKey);
            // The Overrides row holds a JSON object that maps source names to levels.
            Assert.Equal(LogEventLevel.Error, settings.Overrides["Microsoft"]);
        }

        [Fact]
        public void LoggingSettings_FileGroupOwnLevelAndNoOverrides()
        {
            var settings = new LoggingSettings(new List<LoggingSetting>
            {
                Log("SeldeZo.Logging.File", "MinimumLogLevel", "debug"),
                Log("SeldeZo.Logging.File", "EnableCLEFFormat", "no"),
            });

            // Without a general level row the minimum is Information; the file group's lowercase
            // 'debug' still parses as Debug.
            Assert.Equal(LogEventLevel.Information, settings.MinimumLogLevel);
            Assert.Equal(LogEventLevel.Debug, settings.FileMinimumLogLevel);
            // 'no' is not read as true, so the CLEF flag stays off.
            Assert.False(settings.FileEnableCEFFormat);
            Assert.Empty(settings.Overrides);
            // With no central logging rows the URL is simply null, and no exception is thrown.
            Assert.Null(settings.CentralLoggingUrl);
        }

        [Fact]
        public void ApiSettings_GroupsAreReadOnlyFromTheirDomain()
        {
            var inApiDomain = new List<ApiSetting>
            {
                new ApiSetting { Domain = "API", Group = "DalneLioSettings", Property = "UseLegacyDalneLio", Value = "true" },
            };
            var identifiers = new ConstantIdentifiers(new List<ApiSetting>
            {
                new ApiSetting { Domain = "API", Group = "ConstantIdentifiers", Property = "DefaultInsertUser", Value = "x" },
                new ApiSetting { Domain = "API", Group = "ConstantIdentifiers", Property = "SystemPatientIdType", Value = "x" },
            });

            // The group and property match, but the row's domain is API, so the class does not
            // find its group and construction throws.
            Assert.Throws<ArgumentNullException>(() => new DalneLioSettings(inApiDomain));
            // Construction succeeds; the value 'x' is rejected only when the property is read.
            Assert.Throws<ArgumentException>(() => identifiers.DefaultInsertUser);
        }
    }
}
