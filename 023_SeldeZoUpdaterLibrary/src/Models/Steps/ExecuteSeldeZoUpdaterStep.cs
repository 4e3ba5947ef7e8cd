/*
 * Runs an optional SeldeZo updater executable from its package folder, passes it both the SeldeZo
 * and DalneLio website names and waits for it to finish. It runs second, after the sites are
 * stopped. A missing folder counts as success; a folder with no executable, a non-zero exit or a
 * failure to start fails the step.
 */
using SeldeZoUpdater.Library.Helpers;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace SeldeZoUpdater.Library.Models.Steps
{
    public class ExecuteSeldeZoUpdaterStep : BaseStep
    {
        public ExecuteSeldeZoUpdaterStep(ToolsCollection toolsCollection) : base(toolsCollection)
        {
        }

        protected override bool Execute()
        {
            string seldeZoUpdaterPath = null;

            string seldeZoUpdaterFolderPath = Path.Combine(
                Directory.GetCurrentDirectory(),
                toolsCollection.UpdaterSettings.SeldeZoUpdaterFolderName
            );

            if (!Directory.Exists(seldeZoUpdaterFolderPath))
            {
                // NOTE : SeldeZo updater is optional
                return true;
            }

            // The first .exe returned by GetFiles is used; an existing folder with no executable
            // is an error, unlike a missing folder.
            seldeZoUpdaterPath = Directory.GetFiles(seldeZoUpdaterFolderPath, "*.exe").FirstOrDefault();

            if (seldeZoUpdaterPath == null)
            {
                Feedback("Could not find SeldeZo updater", FeedbackType.Error);
                return false;
            }

            Feedback("Executing SeldeZo updater...", FeedbackType.Information);
            
            ProcessStartInfo process = new ProcessStartInfo();
            process.FileName = seldeZoUpdaterPath;
            // For sites A and B this builds api -a "A" -i "B", with each name quoted separately.
            process.Arguments = "api -a " + QuoteArgument(updateOptions.SeldeZo) + " -i " + QuoteArgument(updateOptions.DalneLio);

            try
            {
                using (Process proc = Process.Start(process))
                {
                    proc.WaitForExit();
                    // Any non-zero exit code fails the step and leaves IsCompleted false, so a new
                    // enumeration runs the updater again.
                    if (proc.ExitCode != 0)
                    {
                        Feedback("SeldeZo updater could not be executed with success", FeedbackType.Error);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Feedback("There was an error while executing SeldeZo updater: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }
            return true;
        }
    }
}
