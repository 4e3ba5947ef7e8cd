/*
 * Boots the web host. A file logger covers startup, and the host builder then replaces it with a
 * logger built from settings that a stored procedure returns from the database. Startup builds the
 * web pipeline, and the host also registers three hosted background workers, a singleton SQS
 * client and a scoped extensions service. Any exception thrown while building or running the host
 * is logged as fatal, then the log is flushed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Logging.Configuration;
using SeldeZo.API.Settings;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Infrastructure.EventNotifications;
using SeldeZo.Infrastructure.Hangfire;
using SeldeZo.Infrastructure.PaymentQueues;
using SeldeZo.Infrastructure.TeleconsultationFilesQueues;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Serilog;

namespace SeldeZo.API
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Set before the host is built so that failures during building are still written to a
            // file, including the database read for logging settings.
            Log.Logger = LoggingConfig.CreateFileLogger();

            try
            {
                Log.Information("Starting up");
                // Build runs the UseSerilog callback and Startup.ConfigureServices, so database
                // errors raised there surface at this call. Run blocks until the host shuts down.
                CreateHostBuilder(args).Build().Run();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so Main returns after the failure.
                Log.Fatal(ex, "Application start-up failed");
            }
            finally
            {
                // Flushes buffered events, including any fatal entry, before the process ends.
                Log.CloseAndFlush();
            }
        }

        public static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
                .UseSerilog((context, loggerConfiguration) =>
                                    {
                                        // Only the connection string comes from configuration. Log
                                        // levels, the central logging endpoint and overrides all
                                        // come from the database.
                                        LoggingSettings loggingSettings = GetLoggingSettingsFromDatabase(context);
                                        LoggingConfig.ConfigureLogging(loggerConfiguration,
                                                                       loggingSettings.MinimumLogLevel,
                                                                       loggingSettings.FileMinimumLogLevel,
                                                                       loggingSettings.FileEnableCEFFormat,
                                                                       loggingSettings.CentralLoggingUrl,
                                                                       loggingSettings.CentralLoggingApiKey,
                                                                       loggingSettings.Overrides);

                                        // These exclusions are applied after the base
                                        // configuration from the database settings.
                                        LoggingConfig.LoggingExcludeSignalR(loggerConfiguration);
                                        LoggingConfig.LoggingExcludeIdentityServer(loggerConfiguration);

                                        // Entity Framework query logging is added only in the
                                        // Development environment.
                                        if (context.HostingEnvironment.IsDevelopment())
                                            LoggingConfig.LoggingIncludeEntityFrameworkQueries(loggerConfiguration);
                                    })
                .ConfigureWebHostDefaults(webBuilder => { webBuilder.UseStartup<Startup>(); })
                .ConfigureServices((hostingContext, services) =>
                {
                    services.AddSingleton<IAmazonClientSQS, AmazonClientSQS>();
                    // Each hosted service starts with the host and runs alongside the web
                    // pipeline.
                    services.AddHostedService<PaymentCallbackWorkerService>();
                    services.AddHostedService<TeleconsultationFileAddedWorkerService>();
                    services.AddHostedService<AgentService>();
                    services.AddScoped<IExtensionsService, ExtensionsService>();
                });

        /// <summary>
        /// Runs the logging stored procedure with RemoveDuplicateCommands set to true and wraps the
        /// rows in LoggingSettings.
        /// </summary>
        private static LoggingSettings GetLoggingSettingsFromDatabase(HostBuilderContext context)
        {
            string garvaTecConnectionString = context.Configuration.GetConnectionString("GarvaTecConnectionString");

            using var con = new SqlConnection(garvaTecConnectionString);

            IEnumerable<SeldeZo.CrossCutting.Settings.LoggingSetting> loggingSettings = con.Query<CrossCutting.Settings.LoggingSetting>(@"M1LOGGING.SpGetLoggingSettings",
                                                                                                                                                new { @RemoveDuplicateCommands = true },
                                                                                                                                                commandType: CommandType.StoredProcedure);
            // An empty result stops host building. Main's catch handler then logs it as a fatal
            // start-up failure.
            if (!loggingSettings.Any())
                throw new ArgumentNullException($"Logging settings are missing in database");

            return new LoggingSettings(loggingSettings);
        }
    }
}
