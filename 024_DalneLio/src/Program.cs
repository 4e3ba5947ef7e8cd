/*
 * Starts the web host with Serilog, which is set up in two stages: Main first installs a file
 * logger so start-up failures can be recorded, then the host's UseSerilog callback rebuilds
 * logging from rows in the SettingValue table. The callback reads only the groups Logging,
 * Logging.File and Logging.CentralLogging. Startup reads every other group from the same table.
 */
using System;
using System.Linq;
using Dapper;
using GarvaTec.Shared.API.Configuration.Configuration;
using GarvaTec.Shared.API.Configuration.Helpers.ApplicationInfo;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Serilog;

namespace DalneLio
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // A logger exists before the host is built, so exceptions from building or running the
            // host can still be written by the catch block below.
            Log.Logger = SerilogConfig.CreateFileLogger();

            try
            {
                Log.Information("Starting up");
                CreateHostBuilder(args).Build().Run();
            }
            catch (Exception ex)
            {
                Log.Fatal(ex, "Application start-up failed");
            }
            finally
            {
                // Runs on both normal shutdown and failure, so buffered log events are written
                // before the process ends.
                Log.CloseAndFlush();
            }
        }

        public static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
                .UseSerilog((context, loggerConfiguration) =>
                {
                    // Runs while the host is built, so a missing connection string or an
                    // unreachable database fails here and reaches the Fatal log in Main.
                    var settings = GetLoggingSettingsFromDatabase(context);

                    var assembly = System.Reflection.Assembly.GetExecutingAssembly();

                    SerilogConfig.ConfigureLogging(loggerConfiguration,
                        settings.MinimumLogLevel,
                        settings.FileMinimumLogLevel,
                        settings.FileEnableCEFFormat,
                        settings.CentralLoggingUrl,
                        settings.CentralLoggingApiKey,
                        settings.Overrides,
                        context.HostingEnvironment.IsDevelopment(),
                        assembly.GetApplication(),
                        assembly.GetApplicationVersion());
                })
                .ConfigureWebHostDefaults(webBuilder =>
                {
                    webBuilder.UseStartup<Startup>();
                });

        private static Models.LoggingSettings GetLoggingSettingsFromDatabase(HostBuilderContext context)
        {
            var connectionString = context.Configuration.GetConnectionString("DalneLioConnectionString");

            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                // Dapper expands the array bound to @Groups into one parameter per element, so the
                // IN list holds the three group names.
                const string query = "select [Group], Property, Value from SettingValue " +
                                     "Where [Group] in @Groups";
                var dbSettings = connection.Query<Settings.Setting>(query, new { Groups = new[] { "Logging", "Logging.File", "Logging.CentralLogging" } });

                // An empty result stops start-up with an exception whose parameter name carries
                // the message text, and Main logs it as fatal.
                if (!dbSettings.Any())
                {
                    throw new ArgumentNullException("Logging configurations are missing in database");
                }

                return new Models.LoggingSettings(dbSettings);
            }
        }
    }
}
