using System;
using System.Collections.Generic;
using System.IO;
using Serilog;
using Serilog.Events;
using Serilog.Formatting.Compact;

namespace GarvaTec.Shared.API.Configuration.Configuration
{
    /// <summary>
    /// Serilog set-up shared by the APIs: a bootstrap file logger, and the full configuration built
    /// from the logging settings.
    /// </summary>
    public static class SerilogConfig
    {
        private static readonly string LogFolder = Path.Combine(AppContext.BaseDirectory, "Logs");

        private const string OutputTemplate = "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}";

        /// <summary>
        /// Logger used before the settings are read, writing to the start-up log file.
        /// </summary>
        public static Serilog.Core.Logger CreateFileLogger()
        {
            return new LoggerConfiguration()
                .MinimumLevel.Information()
                .Enrich.FromLogContext()
                .WriteTo.File(Path.Combine(LogFolder, "startup-.log"),
                    outputTemplate: OutputTemplate,
                    rollingInterval: RollingInterval.Day)
                .CreateLogger();
        }

        /// <summary>
        /// Minimum levels and overrides, the rolling file (plain text, or compact JSON when
        /// enableCLEFFormat is set), central logging when a URL is given, and the console in
        /// development.
        /// </summary>
        public static LoggerConfiguration ConfigureLogging(LoggerConfiguration loggerConfiguration,
            LogEventLevel minimumLogLevel,
            LogEventLevel fileMinimumLogLevel,
            bool enableCLEFFormat,
            string centralLoggingUrl,
            string centralLoggingApiKey,
            IDictionary<string, LogEventLevel> overrides,
            bool isDevelopment,
            string application,
            string applicationVersion)
        {
            loggerConfiguration
                .MinimumLevel.Is(minimumLogLevel)
                .Enrich.FromLogContext()
                .Enrich.WithProperty("Application", application)
                .Enrich.WithProperty("ApplicationVersion", applicationVersion);

            if (overrides != null)
            {
                foreach (var logOverride in overrides)
                {
                    loggerConfiguration.MinimumLevel.Override(logOverride.Key, logOverride.Value);
                }
            }

            var logFile = Path.Combine(LogFolder, (application ?? "log") + "-.log");
            if (enableCLEFFormat)
            {
                loggerConfiguration.WriteTo.File(new CompactJsonFormatter(), logFile,
                    restrictedToMinimumLevel: fileMinimumLogLevel,
                    rollingInterval: RollingInterval.Day);
            }
            else
            {
                loggerConfiguration.WriteTo.File(logFile,
                    restrictedToMinimumLevel: fileMinimumLogLevel,
                    outputTemplate: OutputTemplate,
                    rollingInterval: RollingInterval.Day);
            }

            if (!string.IsNullOrWhiteSpace(centralLoggingUrl))
            {
                loggerConfiguration.WriteTo.Seq(centralLoggingUrl, apiKey: string.IsNullOrWhiteSpace(centralLoggingApiKey) ? null : centralLoggingApiKey);
            }

            if (isDevelopment)
            {
                loggerConfiguration.WriteTo.Console(outputTemplate: OutputTemplate);
            }

            return loggerConfiguration;
        }
    }
}
