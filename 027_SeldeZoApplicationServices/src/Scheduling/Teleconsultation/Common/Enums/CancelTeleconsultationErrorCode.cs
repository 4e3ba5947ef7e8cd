/*
 * The single error code for cancelling a teleconsultation that is in a disallowed state.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum CancelTeleconsultationErrorCode
    {
        invalid_teleconsultation_state
    }
}
