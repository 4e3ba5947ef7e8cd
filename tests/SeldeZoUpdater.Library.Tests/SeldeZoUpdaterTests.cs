/*
 * Drives SeldeZoUpdater through its steps against an IIS configuration kept under a temporary
 * root. The constructor redirects ServerManager to that root and points UpdaterSettings at package
 * folders. It fills the SeldeZo, GarvaTecLegacyServices and DalneLio package folders with a
 * new.dll and an appsettings.json, and installs the Api and Identity sites; only the tests that
 * need the legacy site add it. One test walks a complete run step by step, one shows that a failed
 * run can be retried with the same updater, and one runs the SeldeZo updater step alone. Feedback
 * records each reported message so tests can assert on errors and on which steps ran.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Web.Administration;
using SeldeZoUpdater.Library.Helpers;
using SeldeZoUpdater.Library.Models;
using SeldeZoUpdater.Library.Models.Steps;
using Setup.Common.Certificates;
using Setup.Common.FileManager;
using Setup.Common.IIS;
using Setup.Common.IIS.Models;
using Setup.Common.JsonLoader;
using Setup.Common.Zip;
using Xunit;
using Binding = Setup.Common.IIS.Models.Binding;
using Updater = SeldeZoUpdater.Library.Models.SeldeZoUpdater;

namespace SeldeZoUpdater.Library.Tests
{
    /// <summary>
    /// The 8 update steps over the IIS stand-in: three installed sites and a package folder.
    /// </summary>
    public class SeldeZoUpdaterTests : IDisposable
    {
        /// <summary>
        /// The root is unique per test instance, since xUnit creates a new instance for each test.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "updater-" + Guid.NewGuid().ToString("N"));
        private readonly string previousConfiguration = Environment.GetEnvironmentVariable(ServerManager.ConfigurationPathVariable);
        private readonly IISTool iisTool = new IISTool();
        private readonly UpdaterSettings settings;
        /// <summary>
        /// Collects every report synchronously, unlike Progress&lt;T&gt;, so assertions see the
        /// messages as soon as a step returns.
        /// </summary>
        private readonly Feedback feedback = new Feedback();

        public SeldeZoUpdaterTests()
        {
            // This is set before any Site call, so the sites are written to the file under root.
            Environment.SetEnvironmentVariable(ServerManager.ConfigurationPathVariable, Path.Combine(root, "applicationHost.config"));
            string package = Path.Combine(root, "package");
            // Only the three component folders below are created; the updater folders and the
            // rollover path stay absent unless a test makes them.
            settings = new UpdaterSettings
            {
                SeldeZoFolderName = Path.Combine(package, "SeldeZo"),
                GarvaTecLegacyServicesFolderName = Path.Combine(package, "GarvaTecLegacyServices"),
                DalneLioFolderName = Path.Combine(package, "DalneLio"),
                SeldeZoUpdaterFolderName = Path.Combine(package, "SeldeZoUpdater"),
                DalneLioUpdaterFolderName = Path.Combine(package, "DalneLioUpdater"),
                DalneLioCertificateRolloverPath = Path.Combine(package, "DalneLioCertificateRollover"),
            };
            foreach (string folder in new[] { settings.SeldeZoFolderName, settings.GarvaTecLegacyServicesFolderName, settings.DalneLioFolderName })
            {
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "new.dll"), "new");
                // The package tag lets a test tell which appsettings.json ended up in a site.
                File.WriteAllText(Path.Combine(folder, "appsettings.json"), "{ \"from\": \"package\" }");
            }

            Site("Api", "SeldeZo.API.exe");
            // The Legacy site is not installed here, so its steps fail until a test calls Site for
            // it.
            Site("Identity", "DalneLio.exe");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(ServerManager.ConfigurationPathVariable, previousConfiguration);
            Directory.Delete(root, true);
        }

        private void Site(string name, string marker)
        {
            string folder = Path.Combine(root, "sites", name);
            // The bin folder is created empty.
            Directory.CreateDirectory(Path.Combine(folder, "bin"));
            // a managed assembly gives the marker a file version (1.0.0.0)
            File.Copy(typeof(IISTool).Assembly.Location, Path.Combine(folder, marker));
            // The same assembly also serves as the legacy services version file named by
            // ConstantWebsiteVersionFile.
            File.Copy(typeof(IISTool).Assembly.Location, Path.Combine(folder, ConstantWebsiteVersionFile.GarvaTecLegacyServicesVersionFile));
            File.WriteAllText(Path.Combine(folder, "appsettings.json"), "{ \"from\": \"site\" }");
            // The port is 8000 plus the name's length: Api gets 8003, Identity 8008 and Legacy
            // 8006, so no two sites share a binding.
            iisTool.CreateWebsite(new NewWebsite(name + "Pool", name, new Binding(BindingType.http, "", "0.0.0.0", 8000 + name.Length, null), ManagedRuntimeVersion.NetCore, folder));
        }

        /// <summary>
        /// Builds a fresh updater. One updater keeps track of which steps completed, and the retry
        /// test relies on that.
        /// </summary>
        private Updater NewUpdater()
        {
            var tools = new ToolsCollection(new SetupTool(settings), settings, iisTool, null, new JsonLoaderTool(), new ZipTool(),
                new FileManagerTool(), new CleanDestinationFolderStep(), new CertificateTool());
            return new Updater(tools);
        }

        private static UpdateOptions Options() =>
            new UpdateOptions("Api", "Identity", "Legacy", "1.5", new DalneLioCertificate(null, null));

        /// <summary>
        /// Opens a new ServerManager for each read and disposes it afterwards.
        /// </summary>
        private static ObjectState PoolState(string pool)
        {
            using (var manager = new ServerManager())
                return manager.ApplicationPools[pool].State;
        }

        [Fact]
        public void Execute_RunsTheEightStepsInOrderOneAtATime()
        {
            Site("Legacy", "GarvaTecLegacyServices.svc");
            Updater updater = NewUpdater();
            var steps = new List<IBaseStep>();

            // Execute hands back each step after it has run and before the next one starts, so the
            // loop body can look at IIS between steps.
            foreach (IBaseStep step in updater.Execute(Options(), feedback))
            {
                steps.Add(step);
                if (steps.Count == 1)
                {
                    // only the stop step has run so far
                    Assert.Equal(ObjectState.Stopped, PoolState("ApiPool"));
                    // The stop step also leaves the pool OnDemand; a later step sets
                    // AlwaysRunning, which is checked after the loop.
                    Assert.Equal(StartMode.OnDemand, StartModeOf("ApiPool"));
                }
            }

            // The steps are asserted as one sequence, so adding, dropping or moving a step fails
            // here.
            Assert.Equal(new[] { typeof(StopIISWebsitesStep), typeof(ExecuteSeldeZoUpdaterStep), typeof(ExecuteDalneLioUpdaterStep),
                typeof(SetSeldeZoWebsiteToAlwaysRunningStep), typeof(UpdateToLatestDalneLio), typeof(RolloverDalneLioCertificate),
                typeof(CopyFilesToWebsitesFoldersStep), typeof(StartIISWebsiteStep) }, steps.Select(x => x.GetType()));
            Assert.True(updater.AllStepsCompleted);
            Assert.Equal(ObjectState.Started, PoolState("ApiPool"));
            Assert.Equal(StartMode.AlwaysRunning, StartModeOf("ApiPool"));
            // new.dll from the DalneLio package folder reaches the Identity site.
            Assert.Equal("new", File.ReadAllText(Path.Combine(root, "sites", "Identity", "new.dll")));
            // The Api site's appsettings.json keeps its site content and is not replaced by the
            // package's copy.
            Assert.Contains("site", File.ReadAllText(Path.Combine(root, "sites", "Api", "appsettings.json")));
            Assert.DoesNotContain(feedback.Messages, x => x.FeedbackType == FeedbackType.Error);
        }

        [Fact]
        public void AFailedStepDoesNotStopTheRunAndARetryRunsOnlyTheFailedSteps()
        {
            Updater updater = NewUpdater();

            // ToList enumerates Execute to the end, which runs every step.
            List<IBaseStep> steps = updater.Execute(Options(), feedback).ToList();

            // the legacy site is not in IIS: stopping, copying and starting fail, the rest go on
            Assert.Equal(8, steps.Count);
            // Position by position: the stop step fails, the five middle steps complete, and the
            // copy and start steps fail.
            Assert.Equal(new[] { false, true, true, true, true, true, false, false }, steps.Select(x => x.IsCompleted));
            // Failures are reported as error feedback rather than thrown.
            Assert.Contains(feedback.Messages, x => x.FeedbackType == FeedbackType.Error && x.FeedbackMessage.StartsWith("There was an error stopping GarvaTecLegacyServices website"));
            Assert.False(updater.AllStepsCompleted);

            Site("Legacy", "GarvaTecLegacyServices.svc");
            // The messages are cleared so the checks below see only those from the retry.
            feedback.Messages.Clear();
            // This is the same updater instance, so its record of completed steps carries over.
            updater.Execute(Options(), feedback).ToList();

            Assert.True(updater.AllStepsCompleted);
            // The always-running step completed in the first run, so it is not performed again.
            Assert.DoesNotContain(feedback.Messages, x => x.FeedbackMessage.StartsWith("Setting SeldeZo website to always running"));
            // The copy step failed before, so it runs again.
            Assert.Contains(feedback.Messages, x => x.FeedbackMessage.StartsWith("Copying GarvaTecLegacyServices contents"));
        }

        [Fact]
        public void UpdaterStep_FailsWithoutAnUpdaterOrOnANonZeroExit()
        {
            // Only the settings and IISTool are given; the step needs no other tool in this test.
            var tools = new ToolsCollection(null, settings, iisTool, null, null, null, null, null, null);
            var step = new ExecuteSeldeZoUpdaterStep(tools);
            // The folder exists but holds no SeldeZo.Updater.exe, which the step reports as not
            // found.
            Directory.CreateDirectory(settings.SeldeZoUpdaterFolderName);

            step.PerformStep(Options(), feedback);
            Assert.False(step.IsCompleted);
            Assert.Contains(feedback.Messages, x => x.FeedbackMessage == "Could not find SeldeZo updater");

            // The rest starts a shell script as the updater, so it runs only on Unix-like systems.
            if (OperatingSystem.IsWindows())
                return;
            string arguments = Path.Combine(root, "arguments.txt");
            string updaterPath = Path.Combine(settings.SeldeZoUpdaterFolderName, "SeldeZo.Updater.exe");
            // The script writes each argument followed by | to arguments.txt and exits with 2.
            File.WriteAllText(updaterPath, "#!/bin/sh\nprintf '%s|' \"$@\" > '" + arguments + "'\nexit 2\n");
            File.SetUnixFileMode(updaterPath, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);

            // The site name Api Site contains a space, to check that it reaches the updater as one
            // argument.
            step.PerformStep(new UpdateOptions("Api Site", "Identity", "Legacy", "1.5", null), feedback);

            Assert.False(step.IsCompleted);
            // The updater gets api, then -a with the SeldeZo site name and -i with the identity
            // site name; the legacy name and the version are not passed.
            Assert.Equal("api|-a|Api Site|-i|Identity|", File.ReadAllText(arguments));
            // A non-zero exit, here 2, leaves the step incomplete and reported.
            Assert.Contains(feedback.Messages, x => x.FeedbackMessage == "SeldeZo updater could not be executed with success");
        }

        /// <summary>
        /// Reads the pool's start mode through a new ServerManager, as PoolState reads the state.
        /// </summary>
        private static StartMode StartModeOf(string pool)
        {
            using (var manager = new ServerManager())
                return manager.ApplicationPools[pool].StartMode;
        }

        private class Feedback : IProgress<FeedbackEventHandler>
        {
            public List<FeedbackEventHandler> Messages { get; } = new List<FeedbackEventHandler>();

            public void Report(FeedbackEventHandler value) => Messages.Add(value);
        }
    }
}
