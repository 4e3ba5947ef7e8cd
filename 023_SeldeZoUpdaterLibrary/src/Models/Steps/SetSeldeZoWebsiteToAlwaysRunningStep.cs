/*
 * Asks IISTool to mark the SeldeZo website as always running, by website name; any exception is
 * reported and fails the step.
 */
using SeldeZoUpdater.Library.Helpers;
using System;

namespace SeldeZoUpdater.Library.Models.Steps
{
    public class SetSeldeZoWebsiteToAlwaysRunningStep : BaseStep
    {
        public SetSeldeZoWebsiteToAlwaysRunningStep(ToolsCollection toolsCollection) : base(toolsCollection)
        {
        }

        protected override bool Execute()
        {
            Feedback("Setting SeldeZo website to always running...", FeedbackType.Information);
            try
            {
                // Runs after both external updaters and before files are copied and the sites are
                // restarted.
                toolsCollection.IISTool.SetWebsiteToAlwaysRunning(updateOptions.SeldeZo);
                return true;
            }
            catch (Exception ex)
            {
                Feedback("There was an error setting SeldeZo website to always running: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }
        }
    }
}
