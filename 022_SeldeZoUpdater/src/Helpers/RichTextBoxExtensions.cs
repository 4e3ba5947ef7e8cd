/*
 * Writes progress text into a RichTextBox and logs each entry through the wizard-page logger.
 * AppendFeedback writes a timestamped line coloured by feedback type, AppendSummary writes a bold
 * title followed by a plain value, and AppendLine writes a dashed separator. The first two methods
 * move the caret to the end before styling, so formatting touches only the newly appended text.
 */
using SeldeZoUpdater.Library.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SeldeZoUpdater.Helpers
{
    public static class RichTextBoxExtensions
    {
        public static void AppendFeedback(this RichTextBox box, string message, FeedbackType feedbackType, ILogger<UCBaseWizardPage> logger)
        {
            // Collapsing the selection at the end makes the SelectionColor set below apply only to
            // text appended after this point.
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;

            // A feedback type not listed here is neither logged nor recoloured and keeps whatever
            // selection colour is current.
            switch (feedbackType)
            {
                case FeedbackType.Error:
                    logger.LogError(message);
                    box.SelectionColor = Color.Red;
                    break;
                case FeedbackType.Information:
                    logger.LogInformation(message);
                    box.SelectionColor = Color.Black;
                    break;
                case FeedbackType.Success:
                    logger.LogInformation(message);
                    box.SelectionColor = Color.Green;
                    break;
                case FeedbackType.Warning:
                    logger.LogWarning(message);
                    box.SelectionColor = Color.DarkOrange;
                    break;
            }

            box.AppendText($"[{DateTime.Now}] {message}");
            // The colour is reset before the newline, so the next entry starts in the box's
            // default colour.
            box.SelectionColor = box.ForeColor;
            box.AppendText(Environment.NewLine);
        }

        public static void AppendSummary(this RichTextBox box, string title, string message, ILogger<UCBaseWizardPage> logger)
        {
            logger.LogInformation($"{title}: {message}");

            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;

            box.SelectionColor = Color.Black;
            // The bold font is a new Font object created on each call.
            box.SelectionFont = new Font(box.Font, FontStyle.Bold);
            box.AppendText($"{title}: ");
            // Restoring colour and font before the value leaves only the title bold.
            box.SelectionColor = box.ForeColor;
            box.SelectionFont = box.Font;
            box.AppendText(message);
            box.AppendText(Environment.NewLine);
        }

        public static void AppendLine(this RichTextBox box, ILogger<UCBaseWizardPage> logger)
        {
            // The separator is also logged, so the log shows the same section breaks as the box.
            var message = "-------------------------------------------------------------";
            logger.LogInformation(message);
            box.AppendText(message);
            box.AppendText(Environment.NewLine);
        }
    }
}
