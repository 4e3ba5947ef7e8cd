/*
 * Restarts what StopIISWebsitesStep stopped, in the same order: the SeldeZo application pool, the
 * GarvaTecLegacyServices website, then the DalneLio application pool. It is the last step in the
 * sequence. The first failure reports an error and ends the step, and the later items stay
 * stopped.
 */
using SeldeZoUpdater.Library.Helpers;
using System;

namespace SeldeZoUpdater.Library.Models.Steps
{
    public class StartIISWebsiteStep : BaseStep
    {
        public StartIISWebsiteStep(ToolsCollection toolsCollection) : base(toolsCollection)
        {
        }

        /// <summary>
        /// Returns true only if all three starts succeed; after a failure, a new enumeration
        /// retries all three from the first.
        /// </summary>
        protected override bool Execute()
        {
            try
            {
                Feedback("Starting SeldeZo application pool...", FeedbackType.Information);
                toolsCollection.IISTool.StartApplicationPoolByWebsite(updateOptions.SeldeZo);
            }
            catch (Exception ex)
            {
                Feedback("There was an error starting SeldeZo application pool: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }

            try
            {
                Feedback("Starting GarvaTecLegacyServices website...", FeedbackType.Information);
                // Unlike the other two, this starts the whole website rather than its application
                // pool.
                toolsCollection.IISTool.StartWebsite(updateOptions.GarvaTecLegacyServices);
            }
            catch (Exception ex)
            {
                Feedback("There was an error starting GarvaTecLegacyServices website: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }

            try
            {
                Feedback("Starting DalneLio application pool...", FeedbackType.Information);
                toolsCollection.IISTool.StartApplicationPoolByWebsite(updateOptions.DalneLio);
            }
            catch (Exception ex)
            {
                Feedback("There was an error starting DalneLio application pool: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }

            return true;
        }
    }
}
