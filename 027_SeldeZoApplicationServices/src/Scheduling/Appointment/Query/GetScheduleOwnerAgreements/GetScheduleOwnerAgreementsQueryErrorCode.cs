/*
 * unknown_error is 0 and the default; inactive_agreement_system is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreements
{
    public enum GetScheduleOwnerAgreementsQueryErrorCode
    {
        unknown_error,
        inactive_agreement_system
    }
}
