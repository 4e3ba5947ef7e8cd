/*
 * Stops three IIS targets before anything is updated: the SeldeZo application pool, the
 * GarvaTecLegacyServices website, then the DalneLio application pool. It is the first step in the
 * sequence. The first failure reports an error and ends the step, so targets after it keep running
 * while earlier ones stay stopped.
 */
using SeldeZoUpdater.Library.Helpers;
using System;

namespace SeldeZoUpdater.Library.Models.Steps
{
    public class StopIISWebsitesStep : BaseStep
    {
        public StopIISWebsitesStep(ToolsCollection toolsCollection) : base(toolsCollection)
        {
        }

        /// <summary>
        /// Returns true only if all three stops succeed; IsCompleted then keeps a repeated
        /// enumeration from stopping them again.
        /// </summary>
        protected override bool Execute()
        {
            try
            {
                Feedback("Stopping SeldeZo application pool...", FeedbackType.Information);
                toolsCollection.IISTool.StopApplicationPoolByWebsite(updateOptions.SeldeZo);
            }
            catch (Exception ex)
            {
                Feedback("There was an error stopping SeldeZo application pool: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }

            try
            {
                Feedback("Stopping GarvaTecLegacyServices website...", FeedbackType.Information);
                // The website itself is stopped here, not an application pool.
                toolsCollection.IISTool.StopWebsite(updateOptions.GarvaTecLegacyServices);
            }
            catch (Exception ex)
            {
                Feedback("There was an error stopping GarvaTecLegacyServices website: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }

            try
            {
                Feedback("Stopping DalneLio application pool...", FeedbackType.Information);
                toolsCollection.IISTool.StopApplicationPoolByWebsite(updateOptions.DalneLio);
            }
            catch (Exception ex)
            {
                Feedback("There was an error stopping DalneLio application pool: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }

            return true;
        }
    }
}
