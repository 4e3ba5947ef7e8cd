using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Serilog.Events;
using static SeldeZo.CrossCutting.Settings.LoggingSettingConst;

namespace SeldeZo.CrossCutting.Settings
{
    /// <summary>
    /// Logging levels and sinks from the rows of M1LOGGING.SpGetLoggingSettings: groups SeldeZo.Logging
    /// (MinimumLogLevel, Overrides), SeldeZo.Logging.File (MinimumLogLevel, EnableCLEFFormat) and CentralLogging (Url, APIKey).
    /// Overrides is a JSON object of source name to level, e.g. {"Microsoft":"Warning"}.
    /// </summary>
    public class LoggingSettings
    {
        public LoggingSettings(IEnumerable<LoggingSetting> loggingSettings)
        {
            var settings = loggingSettings.ToList();

            MinimumLogLevel = GetLevel(settings, GroupSeldeZoLogging, LogEventLevel.Information);
            // The file sink keeps the general level unless its own group names one.
            FileMinimumLogLevel = GetLevel(settings, GroupSeldeZoLoggingFile, MinimumLogLevel);
            FileEnableCEFFormat = bool.TryParse(GetValue(settings, GroupSeldeZoLoggingFile, PropertyEnableCLEFFormat), out var enableCLEFFormat) && enableCLEFFormat;
            CentralLoggingUrl = GetValue(settings, GroupCentralLogging, PropertyUrl);
            CentralLoggingApiKey = GetValue(settings, GroupCentralLogging, PropertyAPIKey);

            var overrides = GetValue(settings, GroupSeldeZoLogging, PropertyOverrides);
            Overrides = string.IsNullOrWhiteSpace(overrides)
                ? new Dictionary<string, LogEventLevel>()
                : JsonSerializer.Deserialize<Dictionary<string, LogEventLevel>>(overrides, new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } });
        }

        public LogEventLevel MinimumLogLevel { get; }

        public LogEventLevel FileMinimumLogLevel { get; }

        /// <summary>
        /// Compact JSON (CLEF) file format; the EnableCLEFFormat row of the file group.
        /// </summary>
        public bool FileEnableCEFFormat { get; }

        public string CentralLoggingUrl { get; }

        public string CentralLoggingApiKey { get; }

        public Dictionary<string, LogEventLevel> Overrides { get; }

        private static string GetValue(List<LoggingSetting> settings, string group, string property)
        {
            return settings.FirstOrDefault(x => x.Group == group && x.Property == property)?.Value;
        }

        private static LogEventLevel GetLevel(List<LoggingSetting> settings, string group, LogEventLevel defaultLevel)
        {
            return Enum.TryParse(GetValue(settings, group, PropertyMinimumLogLevel), true, out LogEventLevel level) ? level : defaultLevel;
        }
    }
}
