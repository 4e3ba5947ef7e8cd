/*
 * Builds a fixed, ordered list of update steps and runs them one at a time through a lazily
 * evaluated sequence. All steps share one ToolsCollection and receive the same UpdateOptions and
 * progress handler when run. Completion is tracked per step, so AllStepsCompleted tells the caller
 * whether the whole run succeeded.
 */
using SeldeZoUpdater.Library.Helpers;
using SeldeZoUpdater.Library.Models.Steps;
using System;
using System.Collections.Generic;

namespace SeldeZoUpdater.Library.Models
{
    public class SeldeZoUpdater
    {
        private List<IBaseStep> garvaTecUpdateSteps = new List<IBaseStep>();

        /// <summary>
        /// Counts the steps added in the constructor, eight here.
        /// </summary>
        public int NumberOfSteps => garvaTecUpdateSteps.Count;

        public SeldeZoUpdater(ToolsCollection toolsCollection)
        {
            garvaTecUpdateSteps.Add(new StopIISWebsitesStep(toolsCollection));
            garvaTecUpdateSteps.Add(new ExecuteSeldeZoUpdaterStep(toolsCollection));
            garvaTecUpdateSteps.Add(new ExecuteDalneLioUpdaterStep(toolsCollection));
            garvaTecUpdateSteps.Add(new SetSeldeZoWebsiteToAlwaysRunningStep(toolsCollection));
            garvaTecUpdateSteps.Add(new UpdateToLatestDalneLio(toolsCollection));
            garvaTecUpdateSteps.Add(new RolloverDalneLioCertificate(toolsCollection));
            garvaTecUpdateSteps.Add(new CopyFilesToWebsitesFoldersStep(toolsCollection));
            garvaTecUpdateSteps.Add(new StartIISWebsiteStep(toolsCollection));
        }

        public bool AllStepsCompleted
        {
            get
            {
                return garvaTecUpdateSteps.TrueForAll(x => x.IsCompleted);
            }
        }

        // NOTE : IEnumerable is returned because it is lazy. Each method, defined as a step,
        // will only get executed when next is called.
        public IEnumerable<IBaseStep> Execute(UpdateOptions updateOptions, IProgress<FeedbackEventHandler> feedbackHandler)
        {
            foreach (IBaseStep step in garvaTecUpdateSteps)
            {
                // Each step is performed even when an earlier one returned false; a caller that
                // wants to stop on failure must check IsCompleted on the yielded step and stop
                // enumerating. A new enumeration skips steps that have already completed.
                step.PerformStep(updateOptions, feedbackHandler);
                yield return step;
            }
        }
    }
}
