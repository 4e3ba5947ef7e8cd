/*
 * Severity attached to each progress message the update steps report.
 */
namespace SeldeZoUpdater.Library.Models
{
    public enum FeedbackType
    {
        Information,
        Error,
        Success,
        Warning
    }
}
