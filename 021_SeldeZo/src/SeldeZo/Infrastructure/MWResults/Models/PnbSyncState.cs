/*
 * Short-backed status values 0 to 4 for pending submission, submitted and synced states, plus
 * their error states.
 */
namespace SeldeZo.Infrastructure.MWResults.Models
{
    public enum PnbSyncState : short
    {
        PendingSubmission = 0,
        SubmissionErrors = 1,
        Submited = 2,
        SyncingErrors = 3,
        Synced = 4
    }
}
