/*
 * Failure codes for evaluating a teleconsultation: unknown_error = 0 or invalid_teleconsultation =
 * 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationEvaluationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation
    }
}
