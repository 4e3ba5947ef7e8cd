/*
 * Runs an optional DalneLio updater executable from its package folder, passes it the DalneLio
 * website name and waits for it to finish. A missing folder counts as success. A folder without an
 * executable, a non-zero exit code or a failure to start makes the step fail.
 */
using SeldeZoUpdater.Library.Helpers;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace SeldeZoUpdater.Library.Models.Steps
{
    public class ExecuteDalneLioUpdaterStep : BaseStep
    {
        public ExecuteDalneLioUpdaterStep(ToolsCollection toolsCollection) : base(toolsCollection)
        {
        }

        protected override bool Execute()
        {
            string dalneLioUpdaterPath = null;

            string dalneLioUpdaterFolderPath = Path.Combine(
                Directory.GetCurrentDirectory(),
                toolsCollection.UpdaterSettings.DalneLioUpdaterFolderName
            );

            if (!Directory.Exists(dalneLioUpdaterFolderPath))
            {
                // NOTE : DalneLio updater is optional
                return true;
            }

            // Takes the first .exe that GetFiles returns; if the folder holds several executables,
            // which one runs depends on that order.
            dalneLioUpdaterPath = Directory.GetFiles(dalneLioUpdaterFolderPath, "*.exe").FirstOrDefault();

            if (dalneLioUpdaterPath == null)
            {
                Feedback("Could not find DalneLio updater", FeedbackType.Error);
                return false;
            }

            Feedback("Executing DalneLio updater...", FeedbackType.Information);

            ProcessStartInfo process = new ProcessStartInfo();
            process.FileName = dalneLioUpdaterPath;
            // For a website named Site A this builds identity -i "Site A"; QuoteArgument keeps
            // spaces and quotes in the name intact.
            process.Arguments = "identity -i " + QuoteArgument(updateOptions.DalneLio);

            try
            {
                using (Process proc = Process.Start(process))
                {
                    // Waits without a timeout, so the updater's enumeration blocks until the
                    // external program ends.
                    proc.WaitForExit();
                    if (proc.ExitCode != 0)
                    {
                        Feedback("DalneLio updater could not be executed with success", FeedbackType.Error);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Feedback("There was an error while executing DalneLio updater: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }

            return true;
        }
    }
}
