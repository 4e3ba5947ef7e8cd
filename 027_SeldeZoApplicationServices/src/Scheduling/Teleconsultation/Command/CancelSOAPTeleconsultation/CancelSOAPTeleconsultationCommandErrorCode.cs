/*
 * Three codes: invalid_teleconsultation is 0 and the default, invalid_cancel_reason is 1, and
 * error_cancelling_teleconsultation is 2.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelSOAPTeleconsultation
{
    public enum CancelSOAPTeleconsultationCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_cancel_reason,
        error_cancelling_teleconsultation
    }
}
