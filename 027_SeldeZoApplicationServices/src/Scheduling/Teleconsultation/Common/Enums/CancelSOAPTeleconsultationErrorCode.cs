/*
 * Error codes from CancelSOAPTeleconsultationAsync: an invalid teleconsultation, a rejected cancel
 * reason, or a failure during the cancellation itself.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum CancelSOAPTeleconsultationErrorCode
    {
        invalid_teleconsultation,

        invalid_cancel_reason,

        error_cancelling_teleconsultation
    }
}
