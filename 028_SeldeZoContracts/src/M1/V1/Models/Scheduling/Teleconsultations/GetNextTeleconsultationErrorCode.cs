/*
 * Lists the reasons that getting the next teleconsultation can fail.
 * invalid_next_teleconsultation, last at 4, reports that there is no active teleconsultation.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum GetNextTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
        /// <summary>
        /// invalid_cancel_reason and error_cancelling_teleconsultation keep numbers 2 and 3, the
        /// same as in CancelSOAPTeleconsultationErrorCode.
        /// </summary>
        [Description("Cancel reason doesn't exist")]
        invalid_cancel_reason,
        [Description("An error occurred while attempting to cancel the teleconsultation")]
        error_cancelling_teleconsultation,
        [Description("No active teleconsultations")]
        invalid_next_teleconsultation,
    }
}
