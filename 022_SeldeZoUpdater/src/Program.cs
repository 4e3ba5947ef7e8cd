/*
 * Starts the updater. It opens a daily rolling Serilog file log beside the executable and
 * registers the tools and the JSON-loaded settings in a DI container. It then fills the
 * UpdateOptions singleton from the arguments or the previous run's file, reads the DalneLio
 * version in the package and runs UpdaterForm until it closes. It returns 0 when the form closes
 * normally. It returns 1 after any exception has been logged and shown in a warning box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SeldeZoUpdater.Helpers;
using SeldeZoUpdater.Library.Helpers;
using SeldeZoUpdater.Library.Models;
using SeldeZoUpdater.Mappings;
using SeldeZoUpdater.Views;
using Serilog;
using Setup.Common.Certificates;
using Setup.Common.FileManager;
using Setup.Common.IIS;
using Setup.Common.JsonLoader;
using Setup.Common.Zip;
using UpdateOptions = SeldeZoUpdater.ViewModels.UpdateOptions;

namespace SeldeZoUpdater
{
    /// <summary>
    /// Runs from the folder that holds the update package (see UpdaterSettings):
    /// SeldeZoUpdater.exe [SeldeZo site] [DalneLio site] [GarvaTecLegacyServices site] [certificate file] [certificate password].
    /// Without site names, the names of the previous update are used (UpdateOptions.json in that folder).
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// A relative name. Main reads this file when no site names are given, and UpdaterForm
        /// writes it under the same name after a finished update.
        /// </summary>
        internal const string PreviousConfigurationFile = "UpdateOptions.json";

        /// <summary>
        /// Windows Forms needs its UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes first.
            Application.SetCompatibleTextRenderingDefault(false);

            // BaseDirectory is the executable's folder, so the log and the settings files are
            // found there whatever the working directory is.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            Log.Logger = new LoggerConfiguration()
                .WriteTo.File(Path.Combine(folder, "logs", "SeldeZoUpdater.log"), rollingInterval: RollingInterval.Day)
                .CreateLogger();

            // Everything from loading settings to running the form is inside this try, so a
            // failure at any of these steps ends in the catch below.
            try
            {
                var jsonLoaderTool = new JsonLoaderTool();
                var services = new ServiceCollection();
                // dispose: true lets the logging provider dispose the Serilog logger when the
                // container is disposed.
                services.AddLogging(x => x.AddSerilog(dispose: true));
                services.AddSingleton<IJsonLoaderTool>(jsonLoaderTool);
                // Settings are imported at registration time, not on first use, so a broken
                // settings file fails before any window opens.
                services.AddSingleton(jsonLoaderTool.Import<UpdaterSettings>(Path.Combine(folder, "UpdaterSettings.json")));
                services.AddSingleton(jsonLoaderTool.Import<CleanDestinationFolderStep>(Path.Combine(folder, "CleanDestinationFolderStep.json")));
                services.AddSingleton(new MapperConfiguration(x => x.AddProfile<MappingProfile>()).CreateMapper());
                services.AddSingleton<ISetupTool, SetupTool>();
                services.AddSingleton<IIISTool, IISTool>();
                services.AddSingleton<IZipTool, ZipTool>();
                services.AddSingleton<IFileManagerTool, FileManagerTool>();
                services.AddSingleton<ICertificateTool, CertificateTool>();
                services.AddSingleton<ToolsCollection>();
                services.AddSingleton<Library.Models.SeldeZoUpdater>();
                // A factory is needed because UpdateOptions takes the ToolsCollection. As a
                // singleton, the instance filled below is the same one that UpdaterForm receives.
                services.AddSingleton(x => new UpdateOptions(x.GetRequiredService<ToolsCollection>()));
                // Transient, so each resolve builds a new form; Main resolves it only once.
                services.AddTransient<UpdaterForm>();

                // Disposing the provider when the form closes disposes the singletons it created.
                using (ServiceProvider serviceProvider = services.BuildServiceProvider())
                {
                    var toolsCollection = serviceProvider.GetRequiredService<ToolsCollection>();
                    var updateOptions = serviceProvider.GetRequiredService<UpdateOptions>();
                    // Three or four arguments set only the site names. The certificate is applied
                    // only when all five are given. With zero to two arguments, the arguments are
                    // ignored and the previous configuration is loaded.
                    if (args.Length >= 3)
                    {
                        updateOptions.SeldeZo = args[0];
                        updateOptions.DalneLio = args[1];
                        updateOptions.GarvaTecLegacyServices = args[2];
                    }
                    else
                    {
                        updateOptions.LoadPreviousConfiguration(jsonLoaderTool.Import<UpdateOptionsJson>(PreviousConfigurationFile));
                    }
                    if (args.Length >= 5)
                    {
                        updateOptions.DalneLioCertificate.CertificateFilePath = args[3];
                        updateOptions.DalneLioCertificate.CertificatePassword = args[4];
                    }
                    // the version of the DalneLio in the package
                    updateOptions.DalneLioVersionToBeInstalled = toolsCollection.SetupTool.GetDalneLioVersion();

                    // Application.Run blocks until the form closes, which it does after a finished
                    // update.
                    Application.Run(serviceProvider.GetRequiredService<UpdaterForm>());
                }
                return 0;
            }
            catch (Exception ex)
            {
                Log.Fatal(ex, "The updater stopped");
                // GetBaseException shows the innermost exception's message, which usually names
                // the actual cause.
                MessageHelper.ShowWarning(ex.GetBaseException().Message);
                return 1;
            }
            finally
            {
                // Flushes the log on both the success and the error path.
                Log.CloseAndFlush();
            }
        }
    }
}
