/*
 * Defines the categories a feedback message can be tagged with, including prompts for input.
 */
namespace Database.Updater.Common.Helpers
{
    public enum FeedbackType
    {
        Information,
        Warning,
        Error,
        Success,
        Input
    }
}
