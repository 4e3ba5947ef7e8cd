/*
 * Builds the logging configuration from a flat list of Setting rows, each found by its group and
 * property name. Missing or unparsable values fall back to defaults. The general level defaults to
 * Information, and the file level defaults to the general level.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio.Settings;
using Newtonsoft.Json;
using Serilog.Events;

namespace DalneLio.Models
{
    /// <summary>
    /// Logging levels and sinks from the SettingValue groups Logging (MinimumLogLevel, Overrides),
    /// Logging.File (MinimumLogLevel, EnableCLEFFormat) and Logging.CentralLogging (Url, APIKey).
    /// Overrides is a JSON object of source name to level, e.g. {"Microsoft":"Warning"}.
    /// </summary>
    public class LoggingSettings
    {
        public const string GroupLogging = "Logging";
        public const string GroupLoggingFile = "Logging.File";
        public const string GroupCentralLogging = "Logging.CentralLogging";

        public LoggingSettings(IEnumerable<Setting> settings)
        {
            // Copied once so the lookups below do not re-enumerate the source.
            var list = settings.ToList();

            MinimumLogLevel = GetLevel(list, GroupLogging, "MinimumLogLevel", LogEventLevel.Information);
            FileMinimumLogLevel = GetLevel(list, GroupLoggingFile, "MinimumLogLevel", MinimumLogLevel);
            // A missing value, or anything other than "true" or "false", leaves the flag false.
            FileEnableCEFFormat = bool.TryParse(GetValue(list, GroupLoggingFile, "EnableCLEFFormat"), out var cef) && cef;
            CentralLoggingUrl = GetValue(list, GroupCentralLogging, "Url");
            CentralLoggingApiKey = GetValue(list, GroupCentralLogging, "APIKey");

            var overrides = GetValue(list, GroupLogging, "Overrides");
            // Missing or blank Overrides give an empty map. Invalid JSON or an unknown level name
            // makes the constructor throw.
            Overrides = string.IsNullOrWhiteSpace(overrides)
                ? new Dictionary<string, LogEventLevel>()
                : JsonConvert.DeserializeObject<Dictionary<string, LogEventLevel>>(overrides);
        }

        public LogEventLevel MinimumLogLevel { get; }

        public LogEventLevel FileMinimumLogLevel { get; }

        public bool FileEnableCEFFormat { get; }

        public string CentralLoggingUrl { get; }

        public string CentralLoggingApiKey { get; }

        public Dictionary<string, LogEventLevel> Overrides { get; }

        private static string GetValue(List<Setting> settings, string group, string property)
        {
            // On duplicate rows the first one wins. A missing row gives null.
            return settings.FirstOrDefault(x => x.Group == group && x.Property == property)?.Value;
        }

        private static LogEventLevel GetLevel(List<Setting> settings, string group, string property, LogEventLevel defaultLevel)
        {
            // Parsing ignores case, so "warning" gives Warning. Numeric strings parse too, so "3"
            // gives Warning. Null or unknown text gives the default.
            return System.Enum.TryParse(GetValue(settings, group, property), true, out LogEventLevel level) ? level : defaultLevel;
        }
    }
}
