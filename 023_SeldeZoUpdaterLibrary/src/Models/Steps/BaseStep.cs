/*
 * Shared base for update steps. PerformStep stores the options and progress handler, then runs the
 * subclass's Execute only if the step has not already succeeded, and records the result in
 * IsCompleted.
 */
using SeldeZoUpdater.Library.Helpers;
using System;
using System.Text.RegularExpressions;

namespace SeldeZoUpdater.Library.Models.Steps
{
    public abstract class BaseStep : IBaseStep
    {
        protected UpdateOptions updateOptions;
        private IProgress<FeedbackEventHandler> feedbackHandler;
        protected readonly ToolsCollection toolsCollection;

        public BaseStep(ToolsCollection toolsCollection)
        {
            this.toolsCollection = toolsCollection;
        }

        public bool IsCompleted { get; private set; }

        protected abstract bool Execute();

        protected void Feedback(string feedbackMessage, FeedbackType feedbackType)
        {
            feedbackHandler.Report(new FeedbackEventHandler(feedbackMessage, feedbackType));
        }

        protected static string QuoteArgument(string value)
        {
            // Doubles the backslashes before each quote and escapes the quote, then doubles
            // trailing backslashes before wrapping: say "hi" becomes "say \"hi\"", C:\dir\ becomes
            // "C:\dir\\", and null becomes "".
            string escaped = Regex.Replace(value ?? string.Empty, @"(\\*)""", "$1$1\\\"");
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        public void PerformStep(UpdateOptions updateOptions, IProgress<FeedbackEventHandler> feedbackHandler)
        {
            this.updateOptions = updateOptions;
            this.feedbackHandler = feedbackHandler;

            if (IsCompleted)
            {
                return;
            }

            IsCompleted = Execute();
        }
    }
}
