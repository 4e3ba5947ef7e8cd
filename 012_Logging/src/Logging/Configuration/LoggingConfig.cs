using System;
using System.Collections.Generic;
using System.IO;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Serilog.Filters;
using Serilog.Formatting.Compact;

namespace Logging.Configuration
{
    /// <summary>
    /// Serilog set-up of the API: a bootstrap file logger used until the logging settings are read, and the full
    /// configuration built from those settings (levels, overrides, rolling file, central logging).
    /// </summary>
    public static class LoggingConfig
    {
        private static readonly string LogFolder = Path.Combine(AppContext.BaseDirectory, "Logs");

        private const string OutputTemplate = "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}";

        /// <summary>
        /// Logger for start-up, before the settings are read from the database.
        /// </summary>
        public static Logger CreateFileLogger()
        {
            return new LoggerConfiguration()
                .MinimumLevel.Information()
                .Enrich.FromLogContext()
                .WriteTo.File(Path.Combine(LogFolder, "startup-.log"), outputTemplate: OutputTemplate, rollingInterval: RollingInterval.Day)
                .CreateLogger();
        }

        /// <summary>
        /// Minimum level and per-source overrides, the rolling file (plain text, or compact JSON when enableCLEFFormat
        /// is set) and, when a URL is given, the central logging server (Seq) with its API key.
        /// </summary>
        public static LoggerConfiguration ConfigureLogging(LoggerConfiguration loggerConfiguration,
                                                           LogEventLevel minimumLogLevel,
                                                           LogEventLevel fileMinimumLogLevel,
                                                           bool enableCLEFFormat,
                                                           string centralLoggingUrl,
                                                           string centralLoggingApiKey,
                                                           IDictionary<string, LogEventLevel> overrides)
        {
            loggerConfiguration
                .MinimumLevel.Is(minimumLogLevel)
                .Enrich.FromLogContext();

            if (overrides != null)
            {
                foreach (var logOverride in overrides)
                    loggerConfiguration.MinimumLevel.Override(logOverride.Key, logOverride.Value);
            }

            var logFile = Path.Combine(LogFolder, "log-.log");
            if (enableCLEFFormat)
                loggerConfiguration.WriteTo.File(new CompactJsonFormatter(), logFile, restrictedToMinimumLevel: fileMinimumLogLevel, rollingInterval: RollingInterval.Day);
            else
                loggerConfiguration.WriteTo.File(logFile, restrictedToMinimumLevel: fileMinimumLogLevel, outputTemplate: OutputTemplate, rollingInterval: RollingInterval.Day);

            if (!string.IsNullOrWhiteSpace(centralLoggingUrl))
                loggerConfiguration.WriteTo.Seq(centralLoggingUrl, apiKey: string.IsNullOrWhiteSpace(centralLoggingApiKey) ? null : centralLoggingApiKey);

            return loggerConfiguration;
        }

        /// <summary>
        /// Leaves out the events of the SignalR hubs and their connections.
        /// </summary>
        public static LoggerConfiguration LoggingExcludeSignalR(LoggerConfiguration loggerConfiguration)
        {
            return loggerConfiguration
                .Filter.ByExcluding(Matching.FromSource("Microsoft.AspNetCore.SignalR"))
                .Filter.ByExcluding(Matching.FromSource("Microsoft.AspNetCore.Http.Connections"));
        }

        /// <summary>
        /// Leaves out the events of the identity server token validation libraries.
        /// </summary>
        public static LoggerConfiguration LoggingExcludeIdentityServer(LoggerConfiguration loggerConfiguration)
        {
            return loggerConfiguration
                .Filter.ByExcluding(Matching.FromSource("IdentityServer4"))
                .Filter.ByExcluding(Matching.FromSource("IdentityModel"));
        }

        /// <summary>
        /// Logs the SQL commands Entity Framework runs.
        /// </summary>
        public static LoggerConfiguration LoggingIncludeEntityFrameworkQueries(LoggerConfiguration loggerConfiguration)
        {
            return loggerConfiguration.MinimumLevel.Override("Microsoft.EntityFrameworkCore.Database.Command", LogEventLevel.Information);
        }
    }
}
