/*
 * Contract SeldeZoUpdater uses to run each step and check completion.
 */
using System;

namespace SeldeZoUpdater.Library.Models.Steps
{
    public interface IBaseStep
    {
        bool IsCompleted { get; }

        void PerformStep(UpdateOptions updateOptions, IProgress<FeedbackEventHandler> feedbackHandler);
    }
}
