/*
 * States an electronic exam result passes through, stored as short, from Attached at 0 to Canceled
 * at 9.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models.Enums
{
    public enum ElectronicExamResultIntegrationState : short
    {
        Attached,
        AwaitSubmission,
        SubmissionError,
        AwaitSync,
        SyncingError,
        Synced,
        Deleted,
        AwaitCancel,
        CancelError,
        Canceled
    }
}
