/*
 * Progress payload the steps send through IProgress: a message text plus its FeedbackType
 * severity.
 */
using System;

namespace SeldeZoUpdater.Library.Models
{
    public class FeedbackEventHandler : EventArgs
    {
        public FeedbackEventHandler(string feedbackMessage, FeedbackType feedbackType)
        {
            FeedbackMessage = feedbackMessage;
            FeedbackType = feedbackType;
        }

        public string FeedbackMessage { get; }
        public FeedbackType FeedbackType { get; }
    }
}
