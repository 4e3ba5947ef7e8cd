/*
 * Lists the reasons that finishing a teleconsultation can fail. The teleconsultation may be
 * missing or the finish call to the national waiting room may fail, with unknown_error at 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum FinishTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
        [Description("An error occurred while attempting to finish teleconsultation in the national waiting room")]
        error_finishing_teleconsultation,
    }
}
