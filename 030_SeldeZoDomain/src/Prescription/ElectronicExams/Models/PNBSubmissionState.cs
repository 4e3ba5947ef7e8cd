namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    /// <summary>
    /// Stored as short. The numbers are persisted, so keep them fixed. Errors and completion
    /// alternate: 1 and 3 are error states, 2 and 4 are success states, and 5 and 6 cover
    /// cancellation.
    /// </summary>
    public enum PNBSubmissionState : short
    {
        /// <summary>
        /// PENDING_SUMISSION
        /// </summary>
        PendingSubmission = 0,

        /// <summary>
        /// SYBMISSION_ERRORS
        /// </summary>
        SubmissionErrors = 1,

        /// <summary>
        /// SYBMITED 
        /// </summary>
        Submited = 2,

        /// <summary>
        /// SYNCING_ERRORS
        /// </summary>
        SyncingErrors = 3,

        /// <summary>
        /// SYNCED
        /// </summary>
        Synced = 4,

        /// <summary>
        /// PENDING_CANCEL
        /// </summary>
        PendingCancel = 5,

        /// <summary>
        /// CANCELED
        /// </summary>
        Canceled = 6
    }
}
